/*
 * Maps one row of the ue_person_bedarf table to a typed object, in the same way as UePerson and
 * UePersonAlbv and without change notification. The static constructor fills the table name, key
 * name and nine descriptors, four of them table-qualified ePrimaryKey columns. The instance
 * constructor passes these to SostatEntityBase, then sets b_in_abklaerung to 2, so each new
 * instance starts with that value instead of an empty column.
 */
using Concevis.Data.Common.Entities;
using System;

namespace SOSTAT.Entities.Model
{
    public class UePersonBedarf : SostatEntityBase
    {
        #region Private Data
        protected static string s_sTableName;
        protected static string s_sKeyName;
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        #endregion

        #region Factory
        static UePersonBedarf()
        {
            s_sTableName = "ue_person_bedarf";
            // The key name here is bedarfsart_id, which is the second of the four ePrimaryKey
            // columns rather than the first as in the other two entity classes.
            s_sKeyName = "ue_person_bedarf.bedarfsart_id";

            // The four key columns come first, and b_plausiproblem is the only eRequired column.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] {
                new CDbColumnDescriptorInt32("ue_person_bedarf.ue_person_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("ue_person_bedarf.bedarfsart_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("ue_person_bedarf.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("ue_person_bedarf.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, null, null),
			    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("massnahme_grund_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("b_in_abklaerung", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorDouble("betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null)
			};
        }
        #endregion

        #region API
        public static string StaticTableName { get { return s_sTableName; } }
        public static string StaticKeyName { get { return s_sKeyName; } }
        /// <summary>
        /// This is recomputed from the descriptor array by CEntityBase.StaticGetAttributes on every
        /// read.
        /// </summary>
        public static string StaticAttributes { get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); } }
        #endregion



        #region Properties
        public int Plausiproblem
        {
            // This unboxes to a non-nullable int, like the four key properties below, so the row
            // must hold a value when it is read.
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
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf.ue_person_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf.ue_person_id").Value = value; }
        }
        public int BedarfsartId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf.bedarfsart_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf.bedarfsart_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("ue_person_bedarf.version").Value; }
            set { m_dbRow.GetDbValue("ue_person_bedarf.version").Value = value; }
        }

        public int MassnahmeGrundId
        {
            get { return (int)m_dbRow.GetDbValue("massnahme_grund_id").Value; }
            set { m_dbRow.GetDbValue("massnahme_grund_id").Value = value; }
        }
        public int? InAbklaerung
        {
            // This is stored as int?, so the column may hold null, but the constructor writes 2
            // into it for each new instance.
            get { return (int?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }
        public double? Betrag
        {
            get { return (double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// C# runs the base constructor before this body, so m_dbRow is set up from the descriptors
        /// by the time the InAbklaerung setter uses it.
        /// </summary>
        public UePersonBedarf()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            InAbklaerung = 2;
        }
        #endregion

    }

}
