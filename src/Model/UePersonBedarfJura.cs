using System;

using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    /// <summary>
    /// This class contains all properties about an entity <c>UePersonBedarfJura</c>.
    /// <para />
    /// <c>UePersonBedarfJura</c> is a "SOSTAT" class.
    /// </summary>
    public class UePersonBedarfJura : SostatEntityBase
    {
        /// <summary>
        /// Name of the related database table for class <c>UePersonBedarfJura</c>.
        /// </summary>
        protected static string s_sTableName;


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonBedarfJura</c>.
        /// </summary>
        protected static string s_sKeyName;


        /// <summary>
        /// Metadata definition of this Entity: Description of the available attributes/properties for this entity.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;


        /// <summary>
        /// Name of the related database table for class <c>UePersonBedarfJura</c>.
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonBedarfJura</c>.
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

        
        public int Plausiproblem
        {
            // The cast unboxes to int, so a null in b_plausiproblem makes this getter throw. The
            // constructor sets it to 0, so a new instance can be read at once.
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        
        public int UePersonId
        {
            // The key columns carry the qualifier ue_person_bedarf_ju, the same as in their
            // descriptors. The data columns are named without a table; keep each accessor in step
            // with its descriptor.
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf_ju.ue_person_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf_ju.ue_person_id").Value = value; }
        }
        
        public int BedarfsartId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf_ju.bedarfsart_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf_ju.bedarfsart_id").Value = value; }
        }
        
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf_ju.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf_ju.sh_dossier_id").Value = value; }
        }
        
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf_ju.version").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf_ju.version").Value = value; }
        }
        
        public int MassnahmeGrundId
        {
            get { return (int)m_dbRow.GetDbValue("massnahme_grund_id").Value; }
            set { m_dbRow.GetDbValue("massnahme_grund_id").Value = value; }
        }
        
        public int? InAbklaerung
        {
            get { return (int?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }
        
        public Double? Betrag
        {
            // The double? cast accepts null and a boxed double; a value boxed as another numeric
            // type would throw InvalidCastException.
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }
        
        /// <summary>
        /// Default constructor of the class <c>UePersonBedarfJura</c>.
        /// </summary>
        public UePersonBedarfJura() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            // New rows start with b_in_abklaerung at 2 and b_plausiproblem at 0. b_plausiproblem
            // is the only eRequired column, so it has a value from construction on.
            InAbklaerung = 2;
            Plausiproblem = 0;
        }


        /// <summary>
        /// Default static constructor of the class <c>UePersonBedarfJura</c>.
        /// </summary>
        static UePersonBedarfJura()
        {
            // This runs before the first instance is created, so the instance constructor receives
            // the metadata set here.
            s_sTableName = "ue_person_bedarf_ju";

            // Only bedarfsart_id is named as key, while four descriptors below carry ePrimaryKey.
            s_sKeyName = "ue_person_bedarf_ju.bedarfsart_id";

            // Every column here needs a property that uses the same name. b_plausiproblem is the
            // only eRequired column.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
				new CDbColumnDescriptorInt32("ue_person_bedarf_ju.ue_person_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_bedarf_ju.bedarfsart_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_bedarf_ju.sh_dossier_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_bedarf_ju.version",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("b_plausiproblem",  CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null),
				new CDbColumnDescriptorDateTime("ins_dat",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("massnahme_grund_id",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("b_in_abklaerung",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorDouble("betrag",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
            };
        }
    }
}
