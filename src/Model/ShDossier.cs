/*
 * Maps one row of the sh_dossier table onto typed properties. A static descriptor array lists each
 * column with its value type and its role. The constructor passes that array, the table name and
 * the key name to the base class. Every property then reads or writes its entry in the inherited
 * row object, using the same column name string as its descriptor. The constructor fills four
 * columns with starting values. Setting ShLeistungsartId is the only assignment that also raises
 * an event, LeistungsartChanged, to subscribed handlers.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	/// <summary>
	/// Datensatz einer Tabelle
	/// </summary>
	public class ShDossier: SostatEntityBase
	{
		#region Template

		/// <summary>
		/// Shared by every instance: the constructor hands this name to the base class, and
		/// StaticTableName returns it without an instance. None of these static fields is readonly,
		/// so reassigning one changes what every later construction passes to the base.
		/// </summary>
		protected static string s_sTableName = "sh_dossier";
		/// <summary>
		/// The qualified form here is the same string used in the id descriptor and in the
		/// ShDossierId accessors, which look the column up by that exact text.
		/// </summary>
		protected static string s_sKeyName = "sh_dossier.sh_dossier_id";

		/// <summary>
		/// One descriptor per column, each giving the column name, its value type (Int32, String,
		/// Double or DateTime) and its role. Only the first two are flagged as primary key, so the
		/// key is the pair of id and version; every other column is not required. Columns whose
		/// names start with b_ are stored as Int32, not as a boolean type. Each property below
		/// fetches its value by the descriptor's name string, so renaming a column means changing
		/// both places. Only the two key columns carry the table prefix, and their property lookups
		/// repeat that prefix exactly.
		/// </summary>
		protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
 		{
			new CDbColumnDescriptorInt32(
				"sh_dossier.sh_dossier_id",
				CDbColumnDescriptorBase.eColumnType.ePrimaryKey,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"sh_dossier.version",
				CDbColumnDescriptorBase.eColumnType.ePrimaryKey,
				null,
				null,
				null),
			new CDbColumnDescriptorString(
				"sh_fremd_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				0,
				64,
				null),
			new CDbColumnDescriptorInt32(
				"jahr",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"gemeinde_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"sozialleistungstraeger_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"sh_leistungstyp_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"dossiernummer",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_neubezuegerrecord",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"wohnungsgroesse_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"sh_wohnsituation_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"sh_leistungsart_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"beendigungsgrund_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"antragsart_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"pfleger_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"dat_aufnahme",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"anz_personen_hh",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"anz_personen_ue",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"anz_pflegefaelle_hh",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_weitere_ue_einkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_vermoegensfreibetrag",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_guthaben_pensionskasse",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_wohneigentum",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_frueher_unterstuetzt",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"dauer_unterstuetzung_mt",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"wohnkosten_inkl_nk",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_bruttobedarf",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_nettobedarf_skos",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_zugesprochen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"dat_erste_auszahlung",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_tot_einmalzahlungen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_tot_auszahlungen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"einkommen_detail_id",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_monatseinkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_monatserwerbseinkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_monatssozialversleistungen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_monatsleistungen_bedarf",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_jahresnettoeinkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_jahressteuereinkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_bezug_stichtag",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"dat_letzte_zahlung",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_ueberbrueckung",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"dat_abgeschlossen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_ber_skos_2005",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_tot_ausz_krankheit",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"ue_monats_zusatzeinkommen",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"dat_beginn_anspruch",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_ergaenzung_bund",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_zugesprochen_el_bund",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_ausbezahlt_el_bund",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_beihilfe_kanton",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_zugespr_beihilfe_kanton",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_ausbez_beihilfe_kanton",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_zuschuss_gemeinde",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_zugespr_zuschuss_gem",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDouble(
				"betrag_ausbez_zuschuss_gem",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_plausiproblem",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"b_bearbeitet",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorDateTime(
				"ins_dat",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
			new CDbColumnDescriptorInt32(
				"mut_usr",
				CDbColumnDescriptorBase.eColumnType.eNotRequired,
				null,
				null,
				null),
 		};

		/// <summary>
		/// Gibt den Tabellennamen aus der Datenbank zurück.
		/// </summary>
		public static string StaticTableName
		{
			get{ return s_sTableName; }
		}

		/// <summary>
		/// Gibt den Primärschlüssel zurück(falls mehr als ein Feld als Schlüssel verwendet wird, werden die Felder
		/// durch Komma getrennt zurückgegeben)
		/// </summary>
		public static string StaticKeyName
		{
			// Returns the same string the constructor passes to the base class as key name,
			// readable without creating an object.
			get{ return s_sKeyName; }
		}

		/// <summary>
		/// Gibt die Attribute des entity zurück
		/// </summary>
		public static string StaticAttributes
		{
			// Built anew on each read by passing the descriptor array to the base helper; nothing
			// is cached here, so each access repeats that call.
			get{ return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
		}
		#endregion

		#region Felder

		/// <summary>
		/// Unlike the other properties, the two key properties use non-nullable int: if the row
		/// holds null for the column, the unboxing cast in the getter throws NullReferenceException
		/// instead of returning null.
		/// </summary>
		public int ShDossierId
		{
			get { return (int)m_dbRow.GetDbValue("sh_dossier.sh_dossier_id").Value; }
			// The value is stored without any check here, so a zero, negative or duplicate id is
			// not rejected by this class.
			set { m_dbRow.GetDbValue("sh_dossier.sh_dossier_id").Value = value;}
		}

		public int Version
		{
			get { return (int)m_dbRow.GetDbValue("sh_dossier.version").Value; }
			// Second half of the primary key; ShDossierId and Version are the two columns flagged
			// ePrimaryKey in the descriptor array.
			set { m_dbRow.GetDbValue("sh_dossier.version").Value = value;}
		}

		/// <summary>
		/// The only string column; the cast yields null for a null value, and any stored value that
		/// is not a string makes the cast throw InvalidCastException.
		/// </summary>
		public string ShFremdId
		{
			get { return (string)m_dbRow.GetDbValue("sh_fremd_id").Value; }
			set { m_dbRow.GetDbValue("sh_fremd_id").Value = value;}
		}

		/// <summary>
		/// Nullable casts unbox only an exact boxed Int32 or null, so the row must hold that type
		/// for every Int32 column; a boxed Int64 or Int16 would throw InvalidCastException on read.
		/// The constructor starts this column at the current year.
		/// </summary>
		public int? Jahr
		{
			get { return (int?)m_dbRow.GetDbValue("jahr").Value; }
			set { m_dbRow.GetDbValue("jahr").Value = value;}
		}

		public int? GemeindeId
		{
			get { return (int?)m_dbRow.GetDbValue("gemeinde_id").Value; }
			set { m_dbRow.GetDbValue("gemeinde_id").Value = value;}
		}

		public int? SozialleistungstraegerId
		{
			get { return (int?)m_dbRow.GetDbValue("sozialleistungstraeger_id").Value; }
			set { m_dbRow.GetDbValue("sozialleistungstraeger_id").Value = value;}
		}

		public int? ShLeistungstypId
		{
			get { return (int?)m_dbRow.GetDbValue("sh_leistungstyp_id").Value; }
			set { m_dbRow.GetDbValue("sh_leistungstyp_id").Value = value;}
		}

		public int? Dossiernummer
		{
			get { return (int?)m_dbRow.GetDbValue("dossiernummer").Value; }
			set { m_dbRow.GetDbValue("dossiernummer").Value = value;}
		}

		/// <summary>
		/// Like every b_ column, this is exposed as int? rather than bool, with the b_ prefix
		/// dropped from the property name; callers compare numbers, and null stays distinct from
		/// any number.
		/// </summary>
		public int? Neubezuegerrecord
		{
			get { return (int?)m_dbRow.GetDbValue("b_neubezuegerrecord").Value; }
			set { m_dbRow.GetDbValue("b_neubezuegerrecord").Value = value;}
		}

		public int? WohnungsgroesseId
		{
			get { return (int?)m_dbRow.GetDbValue("wohnungsgroesse_id").Value; }
			set { m_dbRow.GetDbValue("wohnungsgroesse_id").Value = value;}
		}

		public int? ShWohnsituationId
		{
			get { return (int?)m_dbRow.GetDbValue("sh_wohnsituation_id").Value; }
			set { m_dbRow.GetDbValue("sh_wohnsituation_id").Value = value;}
		}

		/// <summary>
		/// The only property whose setter does more than store: each assignment is followed by
		/// raising LeistungsartChanged.
		/// </summary>
		public int? ShLeistungsartId
		{
			get { return (int?)m_dbRow.GetDbValue("sh_leistungsart_id").Value; }
			set
			{
				// The value is stored before the event is raised, so a handler that reads
				// ShLeistungsartId already sees the new value.
				m_dbRow.GetDbValue("sh_leistungsart_id").Value = value;
				// Raised on every assignment, including one that repeats the old value or sets
				// null, because no comparison with the previous value is made.
				OnLeistungsartChanged(EventArgs.Empty);
			}
		}

		public int? BeendigungsgrundId
		{
			get { return (int?)m_dbRow.GetDbValue("beendigungsgrund_id").Value; }
			set { m_dbRow.GetDbValue("beendigungsgrund_id").Value = value;}
		}

		public int? AntragsartId
		{
			get { return (int?)m_dbRow.GetDbValue("antragsart_id").Value; }
			set { m_dbRow.GetDbValue("antragsart_id").Value = value;}
		}

		public int? PflegerId
		{
			get { return (int?)m_dbRow.GetDbValue("pfleger_id").Value; }
			set { m_dbRow.GetDbValue("pfleger_id").Value = value;}
		}

		/// <summary>
		/// DateTime columns are read through a DateTime? cast; only a boxed DateTime or null can be
		/// unboxed this way.
		/// </summary>
		public DateTime? DatAufnahme
		{
			get { return (DateTime?)m_dbRow.GetDbValue("dat_aufnahme").Value; }
			set { m_dbRow.GetDbValue("dat_aufnahme").Value = value;}
		}

		public int? AnzPersonenHh
		{
			get { return (int?)m_dbRow.GetDbValue("anz_personen_hh").Value; }
			set { m_dbRow.GetDbValue("anz_personen_hh").Value = value;}
		}

		public int? AnzPersonenUe
		{
			get { return (int?)m_dbRow.GetDbValue("anz_personen_ue").Value; }
			set { m_dbRow.GetDbValue("anz_personen_ue").Value = value;}
		}

		public int? AnzPflegefaelleHh
		{
			get { return (int?)m_dbRow.GetDbValue("anz_pflegefaelle_hh").Value; }
			set { m_dbRow.GetDbValue("anz_pflegefaelle_hh").Value = value;}
		}

		public int? WeitereUeEinkommen
		{
			get { return (int?)m_dbRow.GetDbValue("b_weitere_ue_einkommen").Value; }
			set { m_dbRow.GetDbValue("b_weitere_ue_einkommen").Value = value;}
		}

		public int? Vermoegensfreibetrag
		{
			get { return (int?)m_dbRow.GetDbValue("b_vermoegensfreibetrag").Value; }
			set { m_dbRow.GetDbValue("b_vermoegensfreibetrag").Value = value;}
		}

		public int? GuthabenPensionskasse
		{
			get { return (int?)m_dbRow.GetDbValue("b_guthaben_pensionskasse").Value; }
			set { m_dbRow.GetDbValue("b_guthaben_pensionskasse").Value = value;}
		}

		public int? Wohneigentum
		{
			get { return (int?)m_dbRow.GetDbValue("b_wohneigentum").Value; }
			set { m_dbRow.GetDbValue("b_wohneigentum").Value = value;}
		}

		public int? FrueherUnterstuetzt
		{
			get { return (int?)m_dbRow.GetDbValue("b_frueher_unterstuetzt").Value; }
			set { m_dbRow.GetDbValue("b_frueher_unterstuetzt").Value = value;}
		}

		public int? DauerUnterstuetzungMt
		{
			get { return (int?)m_dbRow.GetDbValue("dauer_unterstuetzung_mt").Value; }
			set { m_dbRow.GetDbValue("dauer_unterstuetzung_mt").Value = value;}
		}

		/// <summary>
		/// Amount columns use double? to match their Double descriptors; a boxed decimal or float
		/// held in the row would not unbox through this cast.
		/// </summary>
		public double? WohnkostenInklNk
		{
			get { return (double?)m_dbRow.GetDbValue("wohnkosten_inkl_nk").Value; }
			set { m_dbRow.GetDbValue("wohnkosten_inkl_nk").Value = value;}
		}

		public double? BetragBruttobedarf
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_bruttobedarf").Value; }
			set { m_dbRow.GetDbValue("betrag_bruttobedarf").Value = value;}
		}

		public double? BetragNettobedarfSkos
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_nettobedarf_skos").Value; }
			set { m_dbRow.GetDbValue("betrag_nettobedarf_skos").Value = value;}
		}

		public double? BetragZugesprochen
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_zugesprochen").Value; }
			set { m_dbRow.GetDbValue("betrag_zugesprochen").Value = value;}
		}

		public DateTime? DatErsteAuszahlung
		{
			get { return (DateTime?)m_dbRow.GetDbValue("dat_erste_auszahlung").Value; }
			set { m_dbRow.GetDbValue("dat_erste_auszahlung").Value = value;}
		}

		public double? BetragTotEinmalzahlungen
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_tot_einmalzahlungen").Value; }
			set { m_dbRow.GetDbValue("betrag_tot_einmalzahlungen").Value = value;}
		}

		public double? BetragTotAuszahlungen
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_tot_auszahlungen").Value; }
			set { m_dbRow.GetDbValue("betrag_tot_auszahlungen").Value = value;}
		}

		public int? EinkommenDetailId
		{
			get { return (int?)m_dbRow.GetDbValue("einkommen_detail_id").Value; }
			set { m_dbRow.GetDbValue("einkommen_detail_id").Value = value;}
		}

		public double? UeMonatseinkommen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_monatseinkommen").Value; }
			set { m_dbRow.GetDbValue("ue_monatseinkommen").Value = value;}
		}

		public double? UeMonatserwerbseinkommen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_monatserwerbseinkommen").Value; }
			set { m_dbRow.GetDbValue("ue_monatserwerbseinkommen").Value = value;}
		}

		public double? UeMonatssozialversleistungen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_monatssozialversleistungen").Value; }
			set { m_dbRow.GetDbValue("ue_monatssozialversleistungen").Value = value;}
		}

		public double? UeMonatsleistungenBedarf
		{
			get { return (double?)m_dbRow.GetDbValue("ue_monatsleistungen_bedarf").Value; }
			set { m_dbRow.GetDbValue("ue_monatsleistungen_bedarf").Value = value;}
		}

		public double? UeJahresnettoeinkommen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_jahresnettoeinkommen").Value; }
			set { m_dbRow.GetDbValue("ue_jahresnettoeinkommen").Value = value;}
		}

		public double? UeJahressteuereinkommen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_jahressteuereinkommen").Value; }
			set { m_dbRow.GetDbValue("ue_jahressteuereinkommen").Value = value;}
		}

		public int? BezugStichtag
		{
			get { return (int?)m_dbRow.GetDbValue("b_bezug_stichtag").Value; }
			set { m_dbRow.GetDbValue("b_bezug_stichtag").Value = value;}
		}

		public DateTime? DatLetzteZahlung
		{
			get { return (DateTime?)m_dbRow.GetDbValue("dat_letzte_zahlung").Value; }
			set { m_dbRow.GetDbValue("dat_letzte_zahlung").Value = value;}
		}

		public int? Ueberbrueckung
		{
			get { return (int?)m_dbRow.GetDbValue("b_ueberbrueckung").Value; }
			set { m_dbRow.GetDbValue("b_ueberbrueckung").Value = value;}
		}

		public DateTime? DatAbgeschlossen
		{
			get { return (DateTime?)m_dbRow.GetDbValue("dat_abgeschlossen").Value; }
			set { m_dbRow.GetDbValue("dat_abgeschlossen").Value = value;}
		}

		public int? BerSkos2005
		{
			get { return (int?)m_dbRow.GetDbValue("b_ber_skos_2005").Value; }
			set { m_dbRow.GetDbValue("b_ber_skos_2005").Value = value;}
		}

		public double? BetragTotAuszKrankheit
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_tot_ausz_krankheit").Value; }
			set { m_dbRow.GetDbValue("betrag_tot_ausz_krankheit").Value = value;}
		}

		public double? UeMonatsZusatzeinkommen
		{
			get { return (double?)m_dbRow.GetDbValue("ue_monats_zusatzeinkommen").Value; }
			set { m_dbRow.GetDbValue("ue_monats_zusatzeinkommen").Value = value;}
		}

		public DateTime? DatBeginnAnspruch
		{
			get { return (DateTime?)m_dbRow.GetDbValue("dat_beginn_anspruch").Value; }
			set { m_dbRow.GetDbValue("dat_beginn_anspruch").Value = value;}
		}

		public int? ErgaenzungBund
		{
			get { return (int?)m_dbRow.GetDbValue("b_ergaenzung_bund").Value; }
			set { m_dbRow.GetDbValue("b_ergaenzung_bund").Value = value;}
		}

		public double? BetragZugesprochenElBund
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_zugesprochen_el_bund").Value; }
			set { m_dbRow.GetDbValue("betrag_zugesprochen_el_bund").Value = value;}
		}

		public double? BetragAusbezahltElBund
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_ausbezahlt_el_bund").Value; }
			set { m_dbRow.GetDbValue("betrag_ausbezahlt_el_bund").Value = value;}
		}

		public int? BeihilfeKanton
		{
			get { return (int?)m_dbRow.GetDbValue("b_beihilfe_kanton").Value; }
			set { m_dbRow.GetDbValue("b_beihilfe_kanton").Value = value;}
		}

		public double? BetragZugesprBeihilfeKanton
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_zugespr_beihilfe_kanton").Value; }
			set { m_dbRow.GetDbValue("betrag_zugespr_beihilfe_kanton").Value = value;}
		}

		public double? BetragAusbezBeihilfeKanton
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_ausbez_beihilfe_kanton").Value; }
			set { m_dbRow.GetDbValue("betrag_ausbez_beihilfe_kanton").Value = value;}
		}

		public int? ZuschussGemeinde
		{
			get { return (int?)m_dbRow.GetDbValue("b_zuschuss_gemeinde").Value; }
			set { m_dbRow.GetDbValue("b_zuschuss_gemeinde").Value = value;}
		}

		public double? BetragZugesprZuschussGem
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_zugespr_zuschuss_gem").Value; }
			set { m_dbRow.GetDbValue("betrag_zugespr_zuschuss_gem").Value = value;}
		}

		public double? BetragAusbezZuschussGem
		{
			get { return (double?)m_dbRow.GetDbValue("betrag_ausbez_zuschuss_gem").Value; }
			set { m_dbRow.GetDbValue("betrag_ausbez_zuschuss_gem").Value = value;}
		}

		/// <summary>
		/// These two properties are declared in the opposite order to their descriptors; that is
		/// harmless, since each one looks its column up by name rather than by position.
		/// </summary>
		public int? Bearbeitet
		{
			get { return (int?)m_dbRow.GetDbValue("b_bearbeitet").Value; }
			set { m_dbRow.GetDbValue("b_bearbeitet").Value = value;}
		}

		public int? Plausiproblem
		{
			get { return (int?)m_dbRow.GetDbValue("b_plausiproblem").Value; }
			set { m_dbRow.GetDbValue("b_plausiproblem").Value = value;}
		}

		/// <summary>
		/// This class never assigns InsDat or MutUsr; the constructor leaves both as the base row
		/// holds them.
		/// </summary>
		public DateTime? InsDat
		{
			get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
			set { m_dbRow.GetDbValue("ins_dat").Value = value;}
		}

		public int? MutUsr
		{
			get { return (int?)m_dbRow.GetDbValue("mut_usr").Value; }
			set { m_dbRow.GetDbValue("mut_usr").Value = value;}
		}

		#endregion


		#region CTor
		///<summary> 
		/// Konstruktor
		///</summary>
		public ShDossier()
			:base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
		{
			// These assignments run only after the base constructor has received the descriptors;
			// they use m_dbRow, which this class does not declare, so it must be ready once the
			// base constructor returns. The year comes from the local clock, so an object built
			// around midnight on New Year's Eve takes whichever year that clock shows.
			Jahr = DateTime.Now.Year;
			AnzPflegefaelleHh = 0;
			// Wohneigentum starts at 2 and BerSkos2005 at 1; both are plain integer codes written
			// as given, and this class attaches no meaning to them.
			Wohneigentum = 2;
			BerSkos2005 = 1;
		}

		#endregion

		/// <summary>
		/// Public and virtual, so a subclass can override it to act before or instead of notifying
		/// subscribers, and outside code can raise the event by calling it directly. Within this
		/// class, the ShLeistungsartId setter is its only caller.
		/// </summary>
		public virtual void OnLeistungsartChanged(EventArgs e)
		{
			// With no subscribers the event field is null, so this check skips the call instead of
			// throwing NullReferenceException.
			if (LeistungsartChanged != null)
			{
				// Handlers run synchronously inside the setter, so an exception thrown by a
				// handler escapes the ShLeistungsartId assignment after the new value is already
				// stored.
				LeistungsartChanged(this, e);
			}
		}

		/// <summary>
		/// Handlers receive this dossier as sender and EventArgs.Empty from the setter; the event
		/// carries neither the old nor the new value, so a handler must read ShLeistungsartId
		/// itself.
		/// </summary>
		public event EventHandler LeistungsartChanged;
	}
}
