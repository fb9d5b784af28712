/*
 * Maps one row of sh_zusatzeinkommen to typed properties. The row is keyed by sh_einkommensart_id,
 * dossier id and version, and carries a Double betrag and two flag columns. The static constructor
 * builds the table name, key name and descriptors once, and the instance constructor hands them to
 * SostatEntityBase. The accessors then read and write the row by column name. As with
 * sh_wbsl_einkommen, a new instance starts with b_in_abklaerung set to 2.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class ShZusatzeinkommen :
         SostatEntityBase
    {
        protected static string s_sTableName;
        protected static string s_sKeyName;

         protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        static ShZusatzeinkommen() {
            s_sTableName = "sh_zusatzeinkommen";
            // The key name is sh_einkommensart_id, the first of three primary-key columns.
            s_sKeyName = "sh_zusatzeinkommen.sh_einkommensart_id";

            // Same column set as sh_wbsl_einkommen plus betrag, the only Double column among these
            // entities.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] 
                {
                    new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null)
                    , new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_zusatzeinkommen.sh_einkommensart_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_zusatzeinkommen.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_zusatzeinkommen.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorDouble("betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("b_in_abklaerung", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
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
        /// The base helper derives this from the descriptor array on every read.
        /// </summary>
        public static string StaticAttributes
        {
            get
            {
                return StaticGetAttributes(s_dbColumnDescriptors);
            }
        } 


    
        #region Default Accessors

        /// <summary>
        /// This column is required, so it is unboxed as a plain int and throws on null; the
        /// constructor here leaves it unset.
        /// </summary>
        public int Plausiproblem
        {
            get { return (Int32)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        public int ShEinkommensartId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_zusatzeinkommen.sh_einkommensart_id").Value; }
            set { m_dbRow.GetDbValue("sh_zusatzeinkommen.sh_einkommensart_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_zusatzeinkommen.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_zusatzeinkommen.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_zusatzeinkommen.version").Value; }
            set { m_dbRow.GetDbValue("sh_zusatzeinkommen.version").Value = value; }
        }
        /// <summary>
        /// The cast is nullable, so an empty amount reads as null, not 0. Code that sums amounts
        /// has to treat null separately, since adding a null Double? gives null.
        /// </summary>
        public Double? Betrag
        {
            get { return (Double?)m_dbRow.GetDbValue("betrag").Value; }
            set { m_dbRow.GetDbValue("betrag").Value = value; }
        }
        public Int32? InAbklaerung
        {
            get { return (Int32?)m_dbRow.GetDbValue("b_in_abklaerung").Value; }
            set { m_dbRow.GetDbValue("b_in_abklaerung").Value = value; }
        }


        #endregion

   
        /// <summary>
        /// Initializes a new instance of the <see cref="ShZusatzeinkommen" /> class.
        /// </summary>
        public ShZusatzeinkommen()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            // Assigned through the setter after the base constructor has run. A caller reading
            // InAbklaerung on a new instance gets 2 until it assigns or loads another value.
            InAbklaerung = 2;
        }

   }

}
