/*
 * Maps one row of the antragsteller_albv table to typed properties. Each property reads or writes
 * one column through m_dbRow.GetDbValue, using the exact column string that the static constructor
 * lists in s_dbColumnDescriptors. The static constructor fills the table name, key name and
 * descriptors before any instance exists. The instance constructor then passes these three statics
 * to SostatEntityBase. Code that only needs the table name, key name or attribute list can read
 * the static properties without building an instance.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class AntragstellerAlbv : SostatEntityBase
    {
        /// <summary>
        /// These statics are declared in this class, so they describe only antragsteller_albv. They
        /// are set once by the static constructor and then shared by every instance.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
	    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
 
        public static string StaticTableName
        {
            get { return s_sTableName;  }
        }
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }
        /// <summary>
        /// Calls CEntityBase.StaticGetAttributes on each read instead of caching the result. It
        /// uses the same descriptor array that the constructor passes to the base class.
        /// </summary>
        public static string StaticAttributes
        {
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        /// <summary>
        /// The getter unboxes to a non-nullable int, so it throws if the stored Value is null. The
        /// descriptor marks this column eRequired.
        /// </summary>
        public int Plausiproblem
        {
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        public int? AntragsartId
        {
            get { return (int?)m_dbRow.GetDbValue("antragsart_id").Value;  }
            set { m_dbRow.GetDbValue("antragsart_id").Value = value; }
        }
        /// <summary>
        /// The key columns are qualified with the table name, such as
        /// antragsteller_albv.sh_dossier_id, while the other columns are not. The lookup string
        /// must match the descriptor text exactly.
        /// </summary>
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_albv.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("antragsteller_albv.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_albv.version").Value; }
            set { m_dbRow.GetDbValue("antragsteller_albv.version").Value = value; }
        }
        /// <summary>
        /// Nullable getters such as this one return null when Value holds null, so callers must
        /// handle a missing amount.
        /// </summary>
        public double? BetragZugesprochen
        {
            get { return (double?)m_dbRow.GetDbValue("betrag_zugesprochen").Value;  }
            set { m_dbRow.GetDbValue("betrag_zugesprochen").Value = value; }
        }
        public DateTime? DatErsteAuszahlung
        {
            get { return (DateTime?)m_dbRow.GetDbValue("dat_erste_auszahlung").Value;  }
            set { m_dbRow.GetDbValue("dat_erste_auszahlung").Value = value; }
        }
        public double? BetragTotAuszahlungen
        {
            get { return (double?)m_dbRow.GetDbValue("betrag_tot_auszahlungen").Value;  }
            set { m_dbRow.GetDbValue("betrag_tot_auszahlungen").Value = value; }
        }
        public int? BezugStichtag
        {
            get { return (int?)m_dbRow.GetDbValue("b_bezug_stichtag").Value;  }
            set { m_dbRow.GetDbValue("b_bezug_stichtag").Value = value; }
        }
        public DateTime? DatLetzteZahlung
        {
            get { return (DateTime?)m_dbRow.GetDbValue("dat_letzte_zahlung").Value;  }
            set { m_dbRow.GetDbValue("dat_letzte_zahlung").Value = value; }
        }
        public int? KeineLeistung
        {
            get { return (int?)m_dbRow.GetDbValue("b_keine_leistung").Value; }
            set { m_dbRow.GetDbValue("b_keine_leistung").Value = value; }
        }

        /// <summary>
        /// The runtime runs this before the first instance is created or any static member is read.
        /// The base constructor call therefore never sees null statics.
        /// </summary>
        static AntragstellerAlbv()
        {
            s_sTableName = "antragsteller_albv";
            // Only sh_dossier_id is given as the key name, while both sh_dossier_id and version
            // are marked ePrimaryKey below.
            s_sKeyName = "antragsteller_albv.sh_dossier_id";
            // Each column string here must equal the string its property uses. Non-key columns
            // marked eNotRequired have nullable property types, and the one eRequired column,
            // b_plausiproblem, has a non-nullable int.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
new CDbColumnDescriptorInt32("b_plausiproblem", 
	                       CDbColumnDescriptorBase.eColumnType.eRequired),
new CDbColumnDescriptorDateTime("ins_dat", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("antragsteller_albv.sh_dossier_id", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("antragsteller_albv.version", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("antragsart_id", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorDouble("betrag_zugesprochen", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorDateTime("dat_erste_auszahlung", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorDouble("betrag_tot_auszahlungen", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("b_bezug_stichtag", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorDateTime("dat_letzte_zahlung", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("b_keine_leistung", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired)
            };
        }

    /// <summary>
    /// No column gets a default here, so every value stays as the base class leaves it.
    /// </summary>
    public AntragstellerAlbv()
    : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }
    }

}
