/*
 * Maps one row of the sh_dossier_plausi table to typed properties. The static constructor fills
 * the table name, key name and column descriptor array once, before any instance or static member
 * is used. The instance constructor hands those shared values to SostatEntityBase. Every property
 * then reads or writes its column through m_dbRow.GetDbValue, using the same column name string as
 * the descriptor. StaticTableName, StaticKeyName and StaticAttributes expose the shared metadata
 * without needing an instance.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class ShDossierPlausi :
         SostatEntityBase
    {
        /// <summary>
        /// All instances share this field, and only the static constructor sets it. Because it is
        /// protected and not readonly, a subclass could reassign it, which would change what later
        /// instances pass to the base constructor.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;

         /// <summary>
         /// Each accessor below passes GetDbValue the same name string its column has here, so
         /// renaming a column means changing both places. Three columns carry ePrimaryKey (message
         /// id, dossier id and version), while s_sKeyName names only the first of them.
         /// </summary>
         protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        /// <summary>
        /// The runtime runs this once, before the first use of the class, so the instance
        /// constructor always passes filled-in values to the base.
        /// </summary>
        static ShDossierPlausi() {
            s_sTableName = "sh_dossier_plausi";
            // Key columns are qualified with the table name and the other columns use bare names;
            // the accessors must repeat exactly this spelling.
            s_sKeyName = "sh_dossier_plausi.plausimeldung_id";

            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] 
                {
                    new CDbColumnDescriptorInt32("sh_dossier_plausi.plausimeldung_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_dossier_plausi.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_dossier_plausi.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("b_bearbeitet", CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null)
                    , new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorString("sh_fremd_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
                    , new CDbColumnDescriptorString("sektions", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
                    , new CDbColumnDescriptorInt32("sektion_help", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("plausiversion_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                }; 
        }
        public static string StaticTableName
        {
            get
            {
                return s_sTableName;
            }
        }
        public static string StaticKeyName
        {
            get
            {
                return s_sKeyName;
            }
        }
        public static string StaticAttributes
        {
            get
            {
                // The base helper rebuilds this from the descriptor array on every read; nothing
                // is cached in this class.
                return StaticGetAttributes(s_dbColumnDescriptors);
            }
        } 


    
        #region Default Accessors

        /// <summary>
        /// The int accessors unbox the stored value directly, so a null or a non-Int32 value in the
        /// column makes the getter throw.
        /// </summary>
        public int PlausimeldungId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_plausi.plausimeldung_id").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_plausi.plausimeldung_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_plausi.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_plausi.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_dossier_plausi.version").Value; }
            set { m_dbRow.GetDbValue("sh_dossier_plausi.version").Value = value; }
        }
        /// <summary>
        /// The b_ columns are stored as Int32, so callers pass and receive numbers; no bool
        /// conversion happens here.
        /// </summary>
        public int Bearbeitet
        {
            get { return (Int32)m_dbRow.GetDbValue("b_bearbeitet").Value; }
            set { m_dbRow.GetDbValue("b_bearbeitet").Value = value; }
        }
        public int Plausiproblem
        {
            get { return (Int32)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        /// <summary>
        /// The nullable casts, used for the eNotRequired columns, return null for an empty column
        /// instead of throwing.
        /// </summary>
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        public String ShFremdId
        {
            get { return (String)m_dbRow.GetDbValue("sh_fremd_id").Value; }
            set { m_dbRow.GetDbValue("sh_fremd_id").Value = value; }
        }
        public String Sektions
        {
            get { return (String)m_dbRow.GetDbValue("sektions").Value; }
            set { m_dbRow.GetDbValue("sektions").Value = value; }
        }
        public int? SektionHelp
        {
            get { return (Int32?)m_dbRow.GetDbValue("sektion_help").Value; }
            set { m_dbRow.GetDbValue("sektion_help").Value = value; }
        }
        public String PlausiversionId
        {
            get { return (String)m_dbRow.GetDbValue("plausiversion_id").Value; }
            set { m_dbRow.GetDbValue("plausiversion_id").Value = value; }
        }


        #endregion

   
        /// <summary>
        /// Initializes a new instance of the <see cref="ShDossierPlausi" /> class.
        /// </summary>
        public ShDossierPlausi()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

   }

}
