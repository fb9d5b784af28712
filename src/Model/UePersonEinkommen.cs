using System;

using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    /// <summary>
    /// This class contains all properties about an entity <c>UePersonEinkommen</c>.
    /// <para />
    /// <c>UePersonEinkommen</c> is a "SOSTAT" class.
    /// </summary>
    public class UePersonEinkommen : SostatEntityBase
    {
        /// <summary>
        /// Name of the related database table for class <c>UePersonEinkommen</c>.
        /// </summary>
        protected static string s_sTableName;


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonEinkommen</c>.
        /// </summary>
        protected static string s_sKeyName;


        /// <summary>
        /// Metadata definition of this Entity: Description of the available attributes/properties for this entity.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;


        /// <summary>
        /// Name of the related database table for class <c>UePersonEinkommen</c>.
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonEinkommen</c>.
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
            // constructor of this class does not set it.
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        
        public int EinkommensartId
        {
            // This is one of four ePrimaryKey columns, and the only one named as key in the static
            // constructor.
            get { return (int)m_dbRow.GetDbValue("ue_person_einkommen.einkommensart_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_einkommen.einkommensart_id").Value = value; }
        }
        
        public int UePersonId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_einkommen.ue_person_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_einkommen.ue_person_id").Value = value; }
        }
        
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_einkommen.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_einkommen.sh_dossier_id").Value = value; }
        }
        
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_einkommen.version").Value; }
            set { m_dbRow.GetDbValue("ue_person_einkommen.version").Value = value; }
        }
        
        public Double? Betrag
        {
            // The double? cast accepts null and a boxed double; a value boxed as another numeric
            // type would throw InvalidCastException.
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }
        
        public int? InAbklaerung
        {
            get { return (int?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }
        
        /// <summary>
        /// Default constructor of the class <c>UePersonEinkommen</c>.
        /// </summary>
        public UePersonEinkommen() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            // New rows start with b_in_abklaerung at 2 rather than null. b_plausiproblem gets no
            // default here.
            InAbklaerung = 2;
        }


        /// <summary>
        /// Default static constructor of the class <c>UePersonEinkommen</c>.
        /// </summary>
        static UePersonEinkommen()
        {
            s_sTableName = "ue_person_einkommen";

            // Only einkommensart_id is named as key, while four descriptors below carry
            // ePrimaryKey.
            s_sKeyName = "ue_person_einkommen.einkommensart_id";

            // The data columns come first here and the key columns sit in the middle. The
            // properties look columns up by name, so reordering leaves them working.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
				new CDbColumnDescriptorInt32("b_plausiproblem",  CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null),
				new CDbColumnDescriptorDateTime("ins_dat",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_einkommen.einkommensart_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_einkommen.ue_person_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_einkommen.sh_dossier_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_einkommen.version",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorDouble("betrag",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("b_in_abklaerung",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
            };
        }
    }
}
