/*
 * Maps one row of the antragsteller database table onto typed C# properties. The static
 * constructor builds the table name, the key name and the column descriptor array once. Each
 * instance constructor passes these to the base class and then seeds a few columns with default
 * codes. Nearly every property reads and writes its column by name through
 * m_dbRow.GetDbValue(...).Value, casting to the property's type, so those name strings must match
 * the descriptor names exactly. Three bool? properties are plain auto-properties kept on the
 * object itself, and six setters raise PropertyChanged only when the stored value really changes.
 */
using System;
using System.ComponentModel;

using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	/// <summary>
	/// Entitätsklasse für Antragsteller. 
	/// </summary>
	public class Antragsteller : SostatEntityBase, INotifyPropertyChanged
	{
        #region member variables
        /// <summary>
        /// Shared by every instance and set once in the static constructor. Its value is
        /// "antragsteller", which is also the prefix the two key columns use.
        /// </summary>
        protected static string s_sTableName;
        /// <summary>
        /// Holds "antragsteller.sh_dossier_id", built in the static constructor. It is the same
        /// string the ShDossierId accessors and the first descriptor use.
        /// </summary>
        protected static string s_sKeyName;
        /// <summary>
        /// Ordered list of all persisted columns: the two key columns first, then the rest in the
        /// order the properties are declared. The instance constructor hands the same array to the
        /// base class, so every Antragsteller shares one descriptor set.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        #endregion
        #region property change notification
        /** <summary>
         * handle the PropertyChanged event
         * can be used by UIElements, eg. with WPF Binding.
         * </summary>
         */
        public event PropertyChangedEventHandler PropertyChanged;
        /** <param name="propertyName">
         * name of the property
         * </param>
         * <summary>
         * invoke the PropertyChanged event
         * </summary>
         */
        private void OnPropertyChanged(string propertyName)
        {
          // Raises the event only when at least one handler is attached. With no subscribers the
          // delegate field is null and invoking it would throw. Only the six notifying setters
          // call this method.
          if(null != PropertyChanged)
            PropertyChanged.Invoke(this, 
              new PropertyChangedEventArgs(propertyName));
        }
        #endregion
        #region additional class properties

        /// <value>
        /// Database table name 
        /// </value>
        public static string StaticTableName
        {
          // Reads the static field, which the static constructor fills before any static member
          // can be used, so this never returns an uninitialized name.
          get { return s_sTableName; }
        }
	    
        /// <value>
        /// Name of the key for inserts / deletes.
        /// identical to Antragsteller.StaticTableName + ".ShDossierId" /// </value>
        public static string StaticKeyName
        {
          // Returns the table-qualified key column "antragsteller.sh_dossier_id" as built in the
          // static constructor, not a property name.
          get { return s_sKeyName; }
        }
	    
        /// <value>
        /// DONT USE THIS PROPERTY. USE 
        /// <see cref="CData.MemberAttributes"/> INSTEAD!!!
        /// returns a list of all database table attributes separated with ',' 
        /// use CTable.MemberAttributes / CData.MemberAttributes instead!!! 
        /// </value>
        public static string StaticAttributes 
        {
          // Recomputed on every access by handing the shared descriptor array to
          // CEntityBase.StaticGetAttributes; nothing is cached here.
          get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }
	    
		/// <summary>
		/// NULL if unknown; TRUE if Antragsteller/in seit der Geburt in der<br/>Schweiz (Wenn im Ausland geboren u. vor 10 Jahren in die Schweiz eingereist);<br/> 0: FALSE, 1: TRUE
		/// </summary>
        public bool? InChSeitGeburt
        {
            // Unlike the column-backed properties, this value lives in a compiler-generated field
            // and has no entry in s_dbColumnDescriptors, so m_dbRow never sees it. It starts as
            // null.
            get;
            set;
        }
			
		/// <summary>
		/// NULL if unknown; TRUE if Gemeindebürger ist im Ausland wohnhaft;0: FALSE, 1: TRUE
		/// </summary>
        public bool? BuergerGemeindeAusland
        {
            // Also an auto-property outside m_dbRow and the descriptor list. The 0/1 wording in
            // its summary describes codes, but the C# type here is bool?.
            get;
            set;
        }
			
        /// <summary>
        /// Auto-property with no column descriptor, like the two above. It starts as null and is
        /// not written by the constructor.
        /// </summary>
        public bool? ZuzugGemeindeAusland
        {
            get;
            set;
        }
			    
		/// <summary>
		/// <see cref="IDossier.ShDossierId"/>
		/// </summary>
		public int ShDossierId
		{
			// Uses the table-qualified column name, matching the first descriptor and s_sKeyName.
			// The non-nullable cast needs a stored value, so reading before the key column is
			// filled cannot produce an int.
			get  {return (int) m_dbRow.GetDbValue("antragsteller.sh_dossier_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("antragsteller.sh_dossier_id").Value = value;
			}
		}
    
		/// <summary>
		/// <see cref="IData.Version"/>
		/// </summary>
		public int Version
		{
			// Second column marked ePrimaryKey, so a row is identified by the pair (sh_dossier_id,
			// version). Like ShDossierId, the getter casts to int and needs a stored value.
			get  {return (int) m_dbRow.GetDbValue("antragsteller.version").Value; }
			set 
			{
				m_dbRow.GetDbValue("antragsteller.version").Value = value;
			}
		}
    
		/// <summary>
		/// SOT_PLAUSIPROBLEM_TEIL<br/> 
		/// Dossier hat Probleme in der/den Plausibilisierung/en.<br/> 
		/// ANMERKUNG: aus Performance-Gründen hier mitangelegt;<br/> 
		/// Werte: 0: Ja; <> 0 : Nein; Default bei inkl / imp: 0 <br/> 
		/// 
		/// NotNull in database table
		/// </summary>
		public int Plausiproblem
		{
			// The only column declared eRequired. The instance constructor does not seed it, and
			// the non-nullable cast needs the column to hold a value before it is read.
			get  {return (int) m_dbRow.GetDbValue("b_plausiproblem").Value; }
			set 
			{
				m_dbRow.GetDbValue("b_plausiproblem").Value = value;
			}
		}
			    
		/// <summary>
		/// Eingabedatum des Dossiers (automatisch bei Insert gesetzt)
		/// </summary>
		public DateTime? InsDat
		{
			// The nullable cast turns an empty column into null instead of failing. The setter
			// writes whatever it receives, including null.
			get  {return (DateTime?) m_dbRow.GetDbValue("ins_dat").Value; }
			set 
			{
				m_dbRow.GetDbValue("ins_dat").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Geschlecht.GeschlechtId"/>
		/// </summary>
		public int? GeschlechtId
		{
			// Casting to int? yields null when the column is empty, and the stored int otherwise.
			get  {return (int?) m_dbRow.GetDbValue("geschlecht_id").Value; }
			set 
			{
                // Reads the current value first, so an unchanged assignment neither writes nor
                // notifies.
                int? iOld = (int?) m_dbRow.GetDbValue("geschlecht_id").Value;
                // Lifted nullable equality: null == null is true, null == 3 is false, 3 == 3 is
                // true. Assigning 3 over null therefore writes and raises "GeschlechtId", while
                // assigning null over null does nothing.
                if((iOld == value) == false)
                {
				    m_dbRow.GetDbValue("geschlecht_id").Value = value;
                    // The string passed matches the property name, which binding clients rely on
                    // to know which property to re-read.
                    OnPropertyChanged("GeschlechtId");
                }
			}
		}
			    
		/// <summary>
		/// <see cref="Zivilstand.ZivilstandId"/>
		/// </summary>
		public int? ZivilstandId
		{
			get  {return (int?) m_dbRow.GetDbValue("zivilstand_id").Value; }
			set 
			{
				// Writes without comparing or raising PropertyChanged, unlike GeschlechtId. Bound
				// listeners learn of this change only if they re-read.
				m_dbRow.GetDbValue("zivilstand_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Land.LandId"/>
		/// </summary>
		public int? NationalitaetLandId
		{
			get  {return (int?) m_dbRow.GetDbValue("nationalitaet_land_id").Value; }
			set 
			{
                // Same compare-then-notify pattern as GeschlechtId. Only a real change from or to
                // null, or between two ids, writes the column and raises "NationalitaetLandId".
                int? iOld = (int?) m_dbRow.GetDbValue("nationalitaet_land_id").Value;
                if((iOld == value) == false)
                {
				    m_dbRow.GetDbValue("nationalitaet_land_id").Value = value;
                    OnPropertyChanged("NationalitaetLandId");
                }
			}
		}
			    
		/// <summary>
		/// <see cref="Aufenthaltsstatus.AufenthaltsstatusId"/>
		/// </summary>
		public int? AufenthaltsstatusId
		{
			get  {return (int?) m_dbRow.GetDbValue("aufenthaltsstatus_id").Value; }
			set 
			{
				// Stores the id directly, with no change check or notification.
				m_dbRow.GetDbValue("aufenthaltsstatus_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Plz.PlzId"/>
		/// </summary>
		public int? BuergerGemeindePlzId
		{
			get  {return (int?) m_dbRow.GetDbValue("buerger_gemeinde_plz_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("buerger_gemeinde_plz_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Gemeinde.GemeindeId"/>
		/// </summary>
		public int? BuergerGemeindeId
		{
			get  {return (int?) m_dbRow.GetDbValue("buerger_gemeinde_id").Value; }
			set 
			{
				// Plain write. This id and BuergerGemeindePlzId are separate columns, and nothing
				// here keeps the two consistent.
				m_dbRow.GetDbValue("buerger_gemeinde_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Plz.PlzId"/>
		/// </summary>
		public int? ZuzugGemGemeindePlzId
		{
			get  {return (int?) m_dbRow.GetDbValue("zuzug_gem_gemeinde_plz_id").Value; }
			set 
			{
				// Plain write to the postcode reference of the Zuzug Gemeinde. As with the Buerger
				// pair, nothing links it to ZuzugGemGemeindeId.
				m_dbRow.GetDbValue("zuzug_gem_gemeinde_plz_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Gemeinde.GemeindeId"/>
		/// </summary>
		public int? ZuzugGemGemeindeId
		{
			get  {return (int?) m_dbRow.GetDbValue("zuzug_gem_gemeinde_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("zuzug_gem_gemeinde_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Land.LandId"/>
		/// </summary>
		public int? ZuzugGemLandId
		{
			get  {return (int?) m_dbRow.GetDbValue("zuzug_gem_land_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("zuzug_gem_land_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Kanton.KantonId"/>
		/// </summary>
		public int? ZuzugKantKantonId
		{
			get  {return (int?) m_dbRow.GetDbValue("zuzug_kant_kanton_id").Value; }
			set 
			{
				// Plain write. ZuzugKantKantonId and ZuzugKantLandId are independent nullable
				// columns, so both may be set or both left null.
				m_dbRow.GetDbValue("zuzug_kant_kanton_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Land.LandId"/>
		/// </summary>
		public int? ZuzugKantLandId
		{
			get  {return (int?) m_dbRow.GetDbValue("zuzug_kant_land_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("zuzug_kant_land_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Gemeinde.GemeindeId"/>
		/// </summary>
		public int? ZvrGemeindeId
		{
			get  {return (int?) m_dbRow.GetDbValue("zvr_gemeinde_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("zvr_gemeinde_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Gemeinde.GemeindeId"/>
		/// </summary>
		public int? UstGemeindeId
		{
			get  {return (int?) m_dbRow.GetDbValue("ust_gemeinde_id").Value; }
			set 
			{
				// Plain write, with no change detection or notification.
				m_dbRow.GetDbValue("ust_gemeinde_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Gemeinde.GemeindeId"/>
		/// </summary>
		public int? AufGemeindeId
		{
			get  {return (int?) m_dbRow.GetDbValue("auf_gemeinde_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("auf_gemeinde_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Ausbildung.AusbildungId"/>
		/// </summary>
		public int? AusbildungId
		{
			get  {return (int?) m_dbRow.GetDbValue("ausbildung_id").Value; }
			set 
			{
				// Plain write. AbgebrAusbildungId refers to the same kind of id in a separate
				// column.
				m_dbRow.GetDbValue("ausbildung_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Ausbildung.AusbildungId"/>
		/// </summary>
		public int? AbgebrAusbildungId
		{
			get  {return (int?) m_dbRow.GetDbValue("abgebr_ausbildung_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("abgebr_ausbildung_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Beruf.BerufId"/>
		/// </summary>
		public string ErlernterBerufId
		{
			// This Beruf reference is typed string, not int?, and its descriptor is a
			// CDbColumnDescriptorString. A null column yields null.
			get  {return (string) m_dbRow.GetDbValue("erlernter_beruf_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("erlernter_beruf_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Beruf.BerufId"/>
		/// </summary>
		public string AktuellerBerufId
		{
			get  {return (string) m_dbRow.GetDbValue("aktueller_beruf_id").Value; }
			set 
			{
				// Stores the string as given. The setter itself checks neither length nor content.
				m_dbRow.GetDbValue("aktueller_beruf_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Beschaeftigungsgrad.BeschaeftigungsgradId"/>
		/// </summary>
		public int? BeschaeftigungsgradId
		{
			get  {return (int?) m_dbRow.GetDbValue("beschaeftigungsgrad_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("beschaeftigungsgrad_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Branche.BrancheId"/>
		/// </summary>
		public int? BrancheId
		{
			get  {return (int?) m_dbRow.GetDbValue("branche_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("branche_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="TeilzeitGrund.TeilzeitGrundId"/>
		/// </summary>
		public int? TeilzeitGrund1Id
		{
			get  {return (int?) m_dbRow.GetDbValue("teilzeit_grund1_id").Value; }
			set 
			{
				// The two TeilzeitGrund columns are independent, and this code does not order them
				// or check them against each other.
				m_dbRow.GetDbValue("teilzeit_grund1_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="TeilzeitGrund.TeilzeitGrundId"/>
		/// </summary>
		public int? TeilzeitGrund2Id
		{
			get  {return (int?) m_dbRow.GetDbValue("teilzeit_grund2_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("teilzeit_grund2_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Invaliditaetsgrad.InvaliditaetsgradId"/>
		/// </summary>
		public int? InvaliditaetsgradId
		{
			get  {return (int?) m_dbRow.GetDbValue("invaliditaetsgrad_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("invaliditaetsgrad_id").Value = value;
			}
		}
			    
		/// <summary>
		/// <see cref="Hilflosigkeitsgrad.HilflosigkeitsgradId"/>
		/// </summary>
		public int? HilflosigkeitsgradId
		{
			get  {return (int?) m_dbRow.GetDbValue("hilflosigkeitsgrad_id").Value; }
			set 
			{
				m_dbRow.GetDbValue("hilflosigkeitsgrad_id").Value = value;
			}
		}
			    
		/// <summary>
		/// AHV-Nummer, z.B. 756.XXXX.XXXX.XX (früher bis 31.12.2008 ohne 756)
		/// </summary>
		public string AhvNr8
		{
			get  {return (string) m_dbRow.GetDbValue("ahv_nr8").Value; }
			set 
			{
				// Stored as a string column. The setter does not format or check the number; it
				// writes the value as passed.
				m_dbRow.GetDbValue("ahv_nr8").Value = value;
			}
		}
			    
		/// <summary>
		/// AHV-Nummer, z.B. 756.X.XX.XX
		/// </summary>
		public string AhvNr3
		{
			get  {return (string) m_dbRow.GetDbValue("ahv_nr3").Value; }
			set 
			{
				// Also a string column, written without any check in this setter.
				m_dbRow.GetDbValue("ahv_nr3").Value = value;
			}
		}
			    
		/// <summary>
		/// Versichertennummer
		/// </summary>
		public string Versichertennummer
		{
			get  {return (string) m_dbRow.GetDbValue("versichertennummer").Value; }
			set 
			{
                // String != compares content ordinally, not by reference. null and "" count as
                // different, so setting "" on an empty column writes and raises
                // "Versichertennummer".
                string sOld = (string) m_dbRow.GetDbValue("versichertennummer").Value;
                if(sOld != value)
                {
				    m_dbRow.GetDbValue("versichertennummer").Value = value;
                    OnPropertyChanged("Versichertennummer");
                }
			}
		}
			    
		/// <summary>
		/// Geburtsdatum
		/// </summary>
		public DateTime? DatGeburt
		{
			get  {return (DateTime?) m_dbRow.GetDbValue("dat_geburt").Value; }
			set 
			{
                // DateTime? != is false when both are null, or when both hold equal Ticks. Two
                // values at the same instant but with a different Kind count as equal, so no write
                // happens.
                DateTime? dtOld = (DateTime?) m_dbRow.GetDbValue("dat_geburt").Value;
                if(dtOld != value)
                {
				    m_dbRow.GetDbValue("dat_geburt").Value = value;
                    // Raised only after the column has been written, so a handler that reads
                    // DatGeburt sees the new value.
                    OnPropertyChanged("DatGeburt");
                }
			}
		}
			    
		/// <summary>
		/// Strasse
		/// </summary>
		public string ZvrStrasse
		{
			get  {return (string) m_dbRow.GetDbValue("zvr_strasse").Value; }
			set 
			{
				// The Zvr address parts (street, house number, postcode, place) are separate
				// string columns, each written directly without notification.
				m_dbRow.GetDbValue("zvr_strasse").Value = value;
			}
		}
			    
		/// <summary>
		/// Hausnummer
		/// </summary>
		public string ZvrHausNr
		{
			get  {return (string) m_dbRow.GetDbValue("zvr_haus_nr").Value; }
			set 
			{
				m_dbRow.GetDbValue("zvr_haus_nr").Value = value;
			}
		}
			    
		/// <summary>
		/// Postleitzahl
		/// </summary>
		public string ZvrPlz
		{
			get  {return (string) m_dbRow.GetDbValue("zvr_plz").Value; }
			set 
			{
				// The postcode is held as a string, not a number. The setter stores it exactly as
				// given.
				m_dbRow.GetDbValue("zvr_plz").Value = value;
			}
		}
			    
		/// <summary>
		/// Ortschaft
		/// </summary>
		public string ZvrOrt
		{
			get  {return (string) m_dbRow.GetDbValue("zvr_ort").Value; }
			set 
			{
				m_dbRow.GetDbValue("zvr_ort").Value = value;
			}
		}
			    
		/// <summary>
		/// Postleitzahl
		/// </summary>
		public string UstPlz
		{
			get  {return (string) m_dbRow.GetDbValue("ust_plz").Value; }
			set 
			{
				// The Ust postcode and place are string columns alongside UstGemeindeId. Nothing
				// here keeps them in agreement.
				m_dbRow.GetDbValue("ust_plz").Value = value;
			}
		}
			    
		/// <summary>
		/// Ortschaft
		/// </summary>
		public string UstOrt
		{
			get  {return (string) m_dbRow.GetDbValue("ust_ort").Value; }
			set 
			{
				m_dbRow.GetDbValue("ust_ort").Value = value;
			}
		}
			    
		/// <summary>
		/// Postleitzahl
		/// </summary>
		public string AufPlz
		{
			get  {return (string) m_dbRow.GetDbValue("auf_plz").Value; }
			set 
			{
				// The Auf postcode pairs with AufOrt and AufGemeindeId. Each is written
				// independently.
				m_dbRow.GetDbValue("auf_plz").Value = value;
			}
		}
			    
		/// <summary>
		/// Ortschaft
		/// </summary>
		public string AufOrt
		{
			get  {return (string) m_dbRow.GetDbValue("auf_ort").Value; }
			set 
			{
				m_dbRow.GetDbValue("auf_ort").Value = value;
			}
		}
			    
		public DateTime? DatInGemeindeSeit
		{
			// Reads null for an empty column through the nullable cast. The setter writes without
			// a change check.
			get  {return (DateTime?) m_dbRow.GetDbValue("dat_in_gemeinde_seit").Value; }
			set 
			{
				m_dbRow.GetDbValue("dat_in_gemeinde_seit").Value = value;
			}
		}
			    
		public DateTime? DatImKantonSeit
		{
			// Same nullable pattern as DatInGemeindeSeit, with no notification on write.
			get  {return (DateTime?) m_dbRow.GetDbValue("dat_im_kanton_seit").Value; }
			set 
			{
				m_dbRow.GetDbValue("dat_im_kanton_seit").Value = value;
			}
		}
			    
		/// <summary>
		/// In der Schweiz seit einzelne Jahre; Umschlüsselung SOF_D0091 in Aufenthaltsstatus
		/// </summary>
		public int? InChSeitJahr
		{
			// A nullable int column. The setter stores any int and checks no range.
			get  {return (int?) m_dbRow.GetDbValue("in_ch_seit_jahr").Value; }
			set 
			{
				m_dbRow.GetDbValue("in_ch_seit_jahr").Value = value;
			}
		}
			    
		/// <summary>
		/// alleinstehende Person o. Alleinerziehende/r;<br/> 0: Nein, 1: Alleinstehend, 2: Alleinerziehend
		/// </summary>
		public int? AlleinImHh
		{
			// A three-way code rather than a flag: 0, 1 or 2 per its summary. The setter accepts
			// any int.
			get  {return (int?) m_dbRow.GetDbValue("b_allein_im_hh").Value; }
			set 
			{
				m_dbRow.GetDbValue("b_allein_im_hh").Value = value;
			}
		}
			    
		/// <summary>
		/// Arbeitszeit von AG o. SoZ/ALE-Mitbeteiligung unregelmässig; 0: FALSE, 1: TRUE
		/// </summary>
		public int? ArbeitUnregelmaessig
		{
			// The constructor seeds this with 2, so a new instance reads 2 rather than null until
			// it is overwritten.
			get  {return (int?) m_dbRow.GetDbValue("b_arbeit_unregelmaessig").Value; }
			set 
			{
				m_dbRow.GetDbValue("b_arbeit_unregelmaessig").Value = value;
			}
		}
			    
		public int? ArbeitszeitWoche
		{
			get  {return (int?) m_dbRow.GetDbValue("arbeitszeit_woche").Value; }
			set 
			{
				// Whole-number column. A fractional weekly figure cannot be stored through this
				// property.
				m_dbRow.GetDbValue("arbeitszeit_woche").Value = value;
			}
		}
			    
		public DateTime? DatStempelbeginn
		{
			get  {return (DateTime?) m_dbRow.GetDbValue("dat_stempelbeginn").Value; }
			set 
			{
				// Nullable date written as given, independent of the Ausgesteuert flag.
				m_dbRow.GetDbValue("dat_stempelbeginn").Value = value;
			}
		}
			    
		/// <summary>
		/// Antragsteller/in ausgesteuert; 0: FALSE, 1: TRUE
		/// </summary>
		public int? Ausgesteuert
		{
			get  {return (int?) m_dbRow.GetDbValue("b_ausgesteuert").Value; }
			set 
			{
				// Plain write of the code. It is not checked against DatAusgesteuert.
				m_dbRow.GetDbValue("b_ausgesteuert").Value = value;
			}
		}
			    
		public DateTime? DatAusgesteuert
		{
			get  {return (DateTime?) m_dbRow.GetDbValue("dat_ausgesteuert").Value; }
			set 
			{
				m_dbRow.GetDbValue("dat_ausgesteuert").Value = value;
			}
		}
			    
		/// <summary>
		/// Anzahl der Monate (maximal 36), in welchen Antragsteller/in vor der Anmeldung arbeitslos war
		/// </summary>
		public int? AnzArbeitslos3J
		{
			get  {return (int?) m_dbRow.GetDbValue("anz_arbeitslos_3j").Value; }
			set 
			{
				// The setter stores any int. The 36-month limit in the summary is not checked
				// here.
				m_dbRow.GetDbValue("anz_arbeitslos_3j").Value = value;
			}
		}
			    
		/// <summary>
		/// Ausbildung abgebrochen; 0: FALSE, 1: TRUE
		/// </summary>
		public int? AusbAbgebrochen
		{
			get  {return (int?) m_dbRow.GetDbValue("b_ausb_abgebrochen").Value; }
			set 
			{
				// The constructor seeds this with 2. AbgebrAusbildungId is a separate column that
				// this setter does not touch.
				m_dbRow.GetDbValue("b_ausb_abgebrochen").Value = value;
			}
		}
			    
		/// <summary>
		/// in Eingliederungsmassnahmen der IV ? 0: FALSE, 1: TRUE
		/// </summary>
		public int? IvEingliederung
		{
			get  {return (int?) m_dbRow.GetDbValue("b_iv_eingliederung").Value; }
			set 
			{
				// The constructor seeds this with 2.
				m_dbRow.GetDbValue("b_iv_eingliederung").Value = value;
			}
		}
			    
		/// <summary>
		/// obligatorische Krankenpflegeversicherung;<br/> 0: FALSE, 1: TRUE, Default: 1
		/// </summary>
		public int? KkGrundversicherung
		{
			get  {return (int?) m_dbRow.GetDbValue("b_kk_grundversicherung").Value; }
			set 
			{
				// The constructor seeds this with 1, not 2, matching the Default: 1 in the
				// summary.
				m_dbRow.GetDbValue("b_kk_grundversicherung").Value = value;
			}
		}
			    
		public int? KkZusatzversicherung
		{
			get  {return (int?) m_dbRow.GetDbValue("b_kk_zusatzversicherung").Value; }
			set 
			{
				// The constructor seeds this with 2.
				m_dbRow.GetDbValue("b_kk_zusatzversicherung").Value = value;
			}
		}
			    
		public string KkName
		{
			get  {return (string) m_dbRow.GetDbValue("kk_name").Value; }
			set 
			{
				// Stored as given, with no trimming or length check in the setter.
				m_dbRow.GetDbValue("kk_name").Value = value;
			}
		}
			    
		/// <summary>
		/// Kommentar Krankenkasse Soll Praemie Mt
		/// </summary>
		public double? KkPraemieMt
		{
			get  {return (double?) m_dbRow.GetDbValue("kk_praemie_mt").Value; }
			set 
			{
				// A double? column (CDbColumnDescriptorDouble). An empty column reads as null, not
				// 0.
				m_dbRow.GetDbValue("kk_praemie_mt").Value = value;
			}
		}
			    
		/// <summary>
		/// Kommentar Krankenkasse Praemienverbilligungs-Zuschuss;<br/> 0: FALSE, 1: TRUE, Default: 0
		/// </summary>
		public int? KkPraemienzuschuss
		{
			get  {return (int?) m_dbRow.GetDbValue("b_kk_praemienzuschuss").Value; }
			set 
			{
				// The constructor seeds this with 0, matching the Default: 0 in the summary.
				// KkZuschussBetrag is stored separately and is not cleared here.
				m_dbRow.GetDbValue("b_kk_praemienzuschuss").Value = value;
			}
		}
			    
		/// <summary>
		/// Kommentar Krankenkasse Praemienverbilligungszuschuss-Betrag Mt
		/// </summary>
		public double? KkZuschussBetrag
		{
			get  {return (double?) m_dbRow.GetDbValue("kk_zuschuss_betrag").Value; }
			set 
			{
				// A nullable double, written as given whatever KkPraemienzuschuss holds.
				m_dbRow.GetDbValue("kk_zuschuss_betrag").Value = value;
			}
		}
			    
		/// <summary>
		/// Mietzinssanteil Mt für den Antragsteller
		/// </summary>
		public double? BetragMietanteil
		{
			get  {return (double?) m_dbRow.GetDbValue("betrag_mietanteil").Value; }
			set 
			{
				// A nullable double monthly amount, stored without a check.
				m_dbRow.GetDbValue("betrag_mietanteil").Value = value;
			}
		}
			    
		public string Geburtsort
		{
			get  {return (string) m_dbRow.GetDbValue("geburtsort").Value; }
			set 
			{
                // Same content comparison as Versichertennummer, so null and "" differ.
                // "Geburtsort" is raised only after an actual write.
                string sOld = (string) m_dbRow.GetDbValue("geburtsort").Value;
                if(sOld != value)
                {
				    m_dbRow.GetDbValue("geburtsort").Value = value;
                    OnPropertyChanged("Geburtsort");
                }
			}
		}
			    
		/// <summary>
		/// <see cref="Land.LandId"/>
		/// </summary>
		public int? GeburtsortLandId
		{
			get  {return (int?) m_dbRow.GetDbValue("geburtsort_land_id").Value; }
			set 
			{
                // Same lifted-equality check as GeschlechtId. Assigning the current id again
                // leaves the column untouched and raises nothing.
                int? iOld = (int?) m_dbRow.GetDbValue("geburtsort_land_id").Value;
                if((iOld == value) == false)
                {
				    m_dbRow.GetDbValue("geburtsort_land_id").Value = value;
                    OnPropertyChanged("GeburtsortLandId");
                }
			}
		}
		#endregion

        /// <value>
        /// new default CAntragsteller instance
        /// </value>
        public Antragsteller() 
            : base(	s_sTableName, 
                    s_sKeyName, 
                    s_dbColumnDescriptors)
        {
		    /* initialization */
			// Init Non-Nullable properties with sBoolCheck (2) as default, where bool like (Values: 0 : Nein, 1 : Ja, 2 : kA)
			ArbeitUnregelmaessig = 2; //fi_066, fi_095, fi_509
			// The setter writes into m_dbRow, so these defaults depend on the base constructor
			// having set up the row before this body runs.
			AusbAbgebrochen = 2; //fi_041, fi_508
			IvEingliederung = 2; //fi_051, fi_369, fi_370, fi_507
			// The one 1 default among the seeded columns. It is written through a setter that
			// raises no PropertyChanged.
			KkGrundversicherung = 1; //fi_020, fi_342, fi_506, fi_617
			KkZusatzversicherung = 2; //fi_021, fi_343
			// Seeded with 0 rather than the 2 used above. Like the other defaults, it is set on
			// every new instance before any caller can assign it.
			KkPraemienzuschuss = 0; //fi_202, fi_370, fi_442, fi_934, fi_935
        }
        #region static construction
        /// <value>
        /// initialize constant members
        /// </value>
        static Antragsteller() 
        {
          /* initialize meta information for database table 'Antragsteller'. non-addressable master properties should ALWAYS be included. */
          s_sTableName = "antragsteller";
          // Concatenation gives "antragsteller.sh_dossier_id". This is the exact descriptor and
          // accessor name for the first key column, so the three strings must stay aligned if the
          // table name changes.
          s_sKeyName = s_sTableName + ".sh_dossier_id";
          /* init column descriptors */
          s_dbColumnDescriptors = new CDbColumnDescriptorBase[]{new CDbColumnDescriptorInt32("antragsteller.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
				new CDbColumnDescriptorInt32("antragsteller.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
				new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired),
				new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("geschlecht_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zivilstand_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("nationalitaet_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("aufenthaltsstatus_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("buerger_gemeinde_plz_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("buerger_gemeinde_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zuzug_gem_gemeinde_plz_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zuzug_gem_gemeinde_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zuzug_gem_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zuzug_kant_kanton_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zuzug_kant_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("zvr_gemeinde_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("ust_gemeinde_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("auf_gemeinde_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("ausbildung_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("abgebr_ausbildung_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorString("erlernter_beruf_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 10),
				new CDbColumnDescriptorString("aktueller_beruf_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 10),
				new CDbColumnDescriptorInt32("beschaeftigungsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("branche_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("teilzeit_grund1_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("teilzeit_grund2_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("invaliditaetsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("hilflosigkeitsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorString("ahv_nr8", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 8),
				new CDbColumnDescriptorString("ahv_nr3", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 3),
				new CDbColumnDescriptorString("versichertennummer", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 13),
				new CDbColumnDescriptorDateTime("dat_geburt", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorString("zvr_strasse", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64),
				new CDbColumnDescriptorString("zvr_haus_nr", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 7),
				new CDbColumnDescriptorString("zvr_plz", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 4),
				new CDbColumnDescriptorString("zvr_ort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128),
				new CDbColumnDescriptorString("ust_plz", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 4),
				new CDbColumnDescriptorString("ust_ort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128),
				new CDbColumnDescriptorString("auf_plz", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 4),
				new CDbColumnDescriptorString("auf_ort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128),
				new CDbColumnDescriptorDateTime("dat_in_gemeinde_seit", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorDateTime("dat_im_kanton_seit", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("in_ch_seit_jahr", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_allein_im_hh", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_arbeit_unregelmaessig", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("arbeitszeit_woche", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorDateTime("dat_stempelbeginn", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_ausgesteuert", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorDateTime("dat_ausgesteuert", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("anz_arbeitslos_3j", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_ausb_abgebrochen", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_iv_eingliederung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_kk_grundversicherung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_kk_zusatzversicherung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorString("kk_name", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64),
				new CDbColumnDescriptorDouble("kk_praemie_mt", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorInt32("b_kk_praemienzuschuss", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorDouble("kk_zuschuss_betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorDouble("betrag_mietanteil", CDbColumnDescriptorBase.eColumnType.eNotRequired),
				new CDbColumnDescriptorString("geburtsort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128),
				new CDbColumnDescriptorInt32("geburtsort_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired)};
        }
        #endregion
    }
}
