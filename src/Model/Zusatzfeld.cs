using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    /// <summary>
    /// This class contains all properties about an entity <c>Zusatzfeld</c>.
    /// <para />
    /// <c>Zusatzfeld</c> is a "SOSTAT" class.
    /// </summary>
    public class Zusatzfeld : CEntityBase
    {
        /// <summary>
        /// Name of the related database table for class <c>Zusatzfeld</c>.
        /// </summary>
        protected static string s_sTableName;


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>Zusatzfeld</c>.
        /// </summary>
        protected static string s_sKeyName;


        /// <summary>
        /// Metadata definition of this Entity: Description of the available attributes/properties for this entity.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;


        /// <summary>
        /// Name of the related database table for class <c>Zusatzfeld</c>.
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>Zusatzfeld</c>.
        /// </summary>
        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }


        /// <summary>
        /// Metadata definition of this Entity: List of the available attributes/properties for this entity, e.g. for retrieving a <c>select</c> statement.
        /// </summary>
        public static string StaticAttributes
        {
            // Rebuilt from the descriptor array on every read; nothing is cached.
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
        }


		// -----------------------------------------------------------------------------------------

        
        public int ZusatzfeldId
        {
            get { return (int)m_dbRow.GetDbValue("zusatzfeld.zusatzfeld_id").Value; }
            set { m_dbRow.GetDbValue("zusatzfeld.zusatzfeld_id").Value = value; }
        }
        
        public int ZusatzfeldtypId
        {
            // The cast unboxes to int, so a null zusatzfeldtyp_id makes this getter throw.
            get { return (int)m_dbRow.GetDbValue("zusatzfeldtyp_id").Value; }
            set { m_dbRow.GetDbValue("zusatzfeldtyp_id").Value = value; }
        }
        
        public string Bezeichnung
        {
            // A null bezeichnung reads as null, because a reference cast of null does not throw,
            // unlike the int properties above.
            get { return (string)m_dbRow.GetDbValue("bezeichnung").Value; }
            set { m_dbRow.GetDbValue("bezeichnung").Value = value; }
        }
        
        /// <summary>
        /// Default constructor of the class <c>Zusatzfeld</c>.
        /// </summary>
        public Zusatzfeld() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }


        /// <summary>
        /// Default static constructor of the class <c>Zusatzfeld</c>.
        /// </summary>
        static Zusatzfeld()
        {
            s_sTableName = "zusatzfeld";

            // No descriptor below is ePrimaryKey. zusatzfeld_id is marked eRequired and is named
            // as key only through this string.
            s_sKeyName = "zusatzfeld.zusatzfeld_id";

            // This class derives from CEntityBase directly, not from SostatEntityBase. It has no
            // version, ins_dat or b_plausiproblem columns.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
				new CDbColumnDescriptorInt32("zusatzfeld_id",  CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null),
				new CDbColumnDescriptorInt32("zusatzfeldtyp_id",  CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null),
				new CDbColumnDescriptorString("bezeichnung",  CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null)
            };
        }
    }
}
