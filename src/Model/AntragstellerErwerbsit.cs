/*
 * Maps one row of antragsteller_erwerbsit to typed properties that read and write m_dbRow by
 * column name. The static constructor defines the table, key name and column descriptors before
 * first use. The instance constructor passes them to SostatEntityBase without setting any starting
 * values. Static properties give the table name, key name and attributes without an instance.
 */
using System;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class AntragstellerErwerbsit : SostatEntityBase
    {
        /// <summary>
        /// These are set once by the static constructor and shared by all instances of this class.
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
        public static string StaticAttributes
        {
            get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); }
        }

        /// <summary>
        /// The three key columns, sh_dossier_id, version and indx, are qualified with the table
        /// name. The other columns are not.
        /// </summary>
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_erwerbsit.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("antragsteller_erwerbsit.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("antragsteller_erwerbsit.version").Value; }
            set { m_dbRow.GetDbValue("antragsteller_erwerbsit.version").Value = value; }
        }
        /// <summary>
        /// This unboxes to a non-nullable int, so it throws while Value is null. Nothing in this
        /// class sets it.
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
        public int? ErwerbsituationId
        {
            get { return (int?)m_dbRow.GetDbValue("erwerbsituation_id").Value;  }
            set { m_dbRow.GetDbValue("erwerbsituation_id").Value = value; }
        }
        /// <summary>
        /// This is nullable in the property, although its descriptor marks it ePrimaryKey. Reading
        /// it returns null until a value is stored.
        /// </summary>
        public int? Indx
        {
            get { return (int?)m_dbRow.GetDbValue("antragsteller_erwerbsit.indx").Value; }
            set { m_dbRow.GetDbValue("antragsteller_erwerbsit.indx").Value = value; }
        }

        static AntragstellerErwerbsit()
        {
            s_sTableName = "antragsteller_erwerbsit";
            // The key name here is indx, not sh_dossier_id as in the antragsteller_albv entity.
            s_sKeyName = "antragsteller_erwerbsit.indx";
            // Property lookups depend on these exact strings. Renaming one means changing its
            // property as well.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
new CDbColumnDescriptorInt32("antragsteller_erwerbsit.sh_dossier_id", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("antragsteller_erwerbsit.version", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
new CDbColumnDescriptorInt32("b_plausiproblem", 
	                       CDbColumnDescriptorBase.eColumnType.eRequired),
new CDbColumnDescriptorDateTime("ins_dat", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("erwerbsituation_id", 
	                       CDbColumnDescriptorBase.eColumnType.eNotRequired),
new CDbColumnDescriptorInt32("antragsteller_erwerbsit.indx", 
	                       CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
            };
        }

    /// <summary>
    /// No column gets a default, so b_plausiproblem stays as the base class leaves it.
    /// </summary>
    public AntragstellerErwerbsit()
    : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }
    }

}
