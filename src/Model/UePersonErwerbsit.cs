using System;

using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    /// <summary>
    /// This class contains all properties about an entity <c>UePersonErwerbsit</c>.
    /// <para />
    /// <c>UePersonErwerbsit</c> is a "SOSTAT" class.
    /// </summary>
    public class UePersonErwerbsit : SostatEntityBase
    {
        /// <summary>
        /// Name of the related database table for class <c>UePersonErwerbsit</c>.
        /// </summary>
        protected static string s_sTableName;


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonErwerbsit</c>.
        /// </summary>
        protected static string s_sKeyName;


        /// <summary>
        /// Metadata definition of this Entity: Description of the available attributes/properties for this entity.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;


        /// <summary>
        /// Name of the related database table for class <c>UePersonErwerbsit</c>.
        /// </summary>
        public static string StaticTableName
        {
            get { return s_sTableName; }
        }


        /// <summary>
        /// Name of the primary/secondary keys of the related database table for class <c>UePersonErwerbsit</c>.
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

        
        public int ShDossierId
        {
            // The key columns carry the qualifier ue_person_erwerbsit, the same as in their
            // descriptors; erwerbsituation_id and the other data columns do not.
            get { return (int)m_dbRow.GetDbValue("ue_person_erwerbsit.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_erwerbsit.sh_dossier_id").Value = value; }
        }
        
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_erwerbsit.version").Value; }
            set { m_dbRow.GetDbValue("ue_person_erwerbsit.version").Value = value; }
        }
        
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
        
        public int UePersonId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_erwerbsit.ue_person_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_erwerbsit.ue_person_id").Value = value; }
        }
        
        public int? ErwerbsituationId
        {
            // Nullable, so a null erwerbsituation_id reads as null instead of throwing.
            get { return (int?)m_dbRow.GetDbValue("erwerbsituation_id").Value; }
            set 
            { 
                // The value is stored before the event fires, so handlers reading
                // ErwerbsituationId see the new value. The event fires on every set, including
                // when the value is unchanged or null.
                m_dbRow.GetDbValue("erwerbsituation_id").Value = value;
            
                // fire event
                OnErwerbsituationIdChanged(EventArgs.Empty);
            }
        }
        
        public int? Indx
        {
            // Typed int? even though indx is a key column, so a null value reads as null here; the
            // int key properties throw instead.
            get { return (int?)m_dbRow.GetDbValue("ue_person_erwerbsit.indx").Value; }
            set { m_dbRow.GetDbValue("ue_person_erwerbsit.indx").Value = value; }
        }
        
        /// <summary>
        /// Default constructor of the class <c>UePersonErwerbsit</c>.
        /// </summary>
        public UePersonErwerbsit() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }


        /// <summary>
        /// Default static constructor of the class <c>UePersonErwerbsit</c>.
        /// </summary>
        static UePersonErwerbsit()
        {
            s_sTableName = "ue_person_erwerbsit";

            // Only indx is named as key, while sh_dossier_id, version, ue_person_id and indx all
            // carry ePrimaryKey below.
            s_sKeyName = "ue_person_erwerbsit.indx";

            // There is no b_in_abklaerung or betrag column, which is why the constructor sets no
            // defaults, unlike the other Ue entities.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
				new CDbColumnDescriptorInt32("ue_person_erwerbsit.sh_dossier_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_erwerbsit.version",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("b_plausiproblem",  CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null),
				new CDbColumnDescriptorDateTime("ins_dat",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_erwerbsit.ue_person_id",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null),
				new CDbColumnDescriptorInt32("erwerbsituation_id",  CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null),
				new CDbColumnDescriptorInt32("ue_person_erwerbsit.indx",  CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
            };
        }


        /// <summary>
        /// Raises the <c>ErwerbsituationIdChanged</c> event (more precisely: <c>OnErwerbsituationIdChanged</c>) .
        /// </summary>
        public virtual void OnErwerbsituationIdChanged(EventArgs e)
        {
            // Checks for subscribers first, because invoking an event with no handlers would call
            // a null delegate and throw. The method is public and virtual, so a subclass can act
            // around the handlers; the ErwerbsituationId setter always calls it.
            if (ErwerbsituationIdChanged != null)
            {
                ErwerbsituationIdChanged(this, e);
            }
        }


        /// <summary>
        /// Occurs when the <c>ErwerbsituationId</c> property value changes.
        /// </summary>
        public event EventHandler ErwerbsituationIdChanged;
    }
}
