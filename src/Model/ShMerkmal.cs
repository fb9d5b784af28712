/*
 * Maps one row of sh_merkmal, a short string value with a b_plausiproblem column, to typed
 * properties for one dossier and version. The static constructor fills the shared table name, key
 * name and descriptor array once, and the instance constructor passes them to SostatEntityBase.
 * Each property then reads or writes the row by the column name string listed in the descriptor
 * array.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class ShMerkmal :
         SostatEntityBase
    {
        protected static string s_sTableName;
        protected static string s_sKeyName;

         protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        static ShMerkmal() {
            s_sTableName = "sh_merkmal";
            // The key name is sh_merkmal_id, the first of three primary-key columns; dossier id
            // and version complete the composite key.
            s_sKeyName = "sh_merkmal.sh_merkmal_id";

            // Each string here must match the one the corresponding accessor passes to GetDbValue,
            // including the sh_merkmal prefix on the key columns.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] 
                {
                    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_merkmal.sh_merkmal_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_merkmal.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_merkmal.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorString("wert", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 16)
                    , new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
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
        /// <summary>
        /// The base helper builds this from the descriptor array on every read; this class caches
        /// nothing.
        /// </summary>
        public static string StaticAttributes
        {
            get
            {
                return StaticGetAttributes(s_dbColumnDescriptors);
            }
        } 


    
        #region Default Accessors

        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        /// <summary>
        /// The property is named MerkmalId while the column is sh_merkmal_id; both accessors must
        /// keep the full column string.
        /// </summary>
        public int MerkmalId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_merkmal.sh_merkmal_id").Value; }
            set { m_dbRow.GetDbValue("sh_merkmal.sh_merkmal_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_merkmal.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_merkmal.sh_dossier_id").Value = value; }
        }
        /// <summary>
        /// The int accessors unbox directly, so reading a key column before it is set or loaded
        /// throws if the value is null.
        /// </summary>
        public int Version
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_merkmal.version").Value; }
            set { m_dbRow.GetDbValue("sh_merkmal.version").Value = value; }
        }
        public String Wert
        {
            get { return (String)m_dbRow.GetDbValue("wert").Value; }
            set { m_dbRow.GetDbValue("wert").Value = value; }
        }
        /// <summary>
        /// In this table b_plausiproblem is eNotRequired, so the accessor is nullable and an empty
        /// column reads as null.
        /// </summary>
        public Int32? Plausiproblem
        {
            get { return (Int32?)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }


        #endregion

   
        /// <summary>
        /// Initializes a new instance of the <see cref="ShMerkmal" /> class.
        /// </summary>
        public ShMerkmal()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

   }

}
