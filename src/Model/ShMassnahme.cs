/*
 * Maps a row of sh_massnahme to typed properties. It adds VarNo, a label held only in memory that
 * SetVarno computes from a numeric id. The static constructor builds the table name, key name and
 * column descriptors once, and the instance constructor passes them to SostatEntityBase. The
 * accessors then read and write by column name. VarNo is not among the descriptors, so the row
 * never carries it.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class ShMassnahme :
         SostatEntityBase
    {
        protected static string s_sTableName;
        protected static string s_sKeyName;

         protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        static ShMassnahme() {
            s_sTableName = "sh_massnahme";
            // Three columns are primary keys, but the key name names massnahme_id only.
            s_sKeyName = "sh_massnahme.massnahme_id";

            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] 
                {
                    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_massnahme.massnahme_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_massnahme.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorInt32("sh_massnahme.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null)
                    , new CDbColumnDescriptorString("kommentar", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128)
                    , new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null)
                }; 
        }
        /// <summary>
        /// Starts empty, so SetVarno returns an empty string if it is first called with an id it
        /// does not map.
        /// </summary>
        private string m_sVarNo = string.Empty;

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
                return StaticGetAttributes(s_dbColumnDescriptors);
            }
        } 


    
        #region Default Accessors

        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        public int MassnahmeId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_massnahme.massnahme_id").Value; }
            set { m_dbRow.GetDbValue("sh_massnahme.massnahme_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_massnahme.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("sh_massnahme.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (Int32)m_dbRow.GetDbValue("sh_massnahme.version").Value; }
            set { m_dbRow.GetDbValue("sh_massnahme.version").Value = value; }
        }
        public String Kommentar
        {
            get { return (String)m_dbRow.GetDbValue("kommentar").Value; }
            set { m_dbRow.GetDbValue("kommentar").Value = value; }
        }
        /// <summary>
        /// This is a required column, unboxed as a plain int, so a null stored value makes the
        /// getter throw.
        /// </summary>
        public int Plausiproblem
        {
            get { return (Int32)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        /// <summary>
        /// A plain field rather than a row column: its value lives only on this object and is set
        /// only through here or SetVarno.
        /// </summary>
        public string VarNo
        {
            get { return m_sVarNo; }
            set { m_sVarNo = value; }
        }


        #endregion

         /// <summary>
        /// Initializes a new instance of the <see cref="ShMassnahme" /> class.
        /// </summary>
        public ShMassnahme()
            : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }


        /// <summary>
        /// Maps nId to a suffix after the literal prefix, stores the result in VarNo and returns
        /// it. For example, 5 gives V14.05 and 12 gives V14.12. The ids 27 to 29 are shifted up by
        /// two, so 28 gives V14.30. The ids 99 and 100 give V14.27 and V14.28, the suffixes freed
        /// by that shift.
        /// </summary>
        public string SetVarno(int nId)
        {
            string sTemplate = "V14.{0}";
            // Only a "0" is prepended, so a negative id such as -3 yields V14.0-3.
            if (nId < 10)
            {
                VarNo = string.Format(sTemplate, "0" + nId.ToString());
            }
            else if (nId < 27)
            {
                VarNo = string.Format(sTemplate, nId.ToString());
            }
            else if (nId >= 27 && nId <= 29)
            {
                VarNo = string.Format(sTemplate, (nId + 2).ToString());
            }
            else if (nId == 99)
            {
                VarNo = string.Format(sTemplate, "27");
            }
            else if (nId == 100)
            {
                VarNo = string.Format(sTemplate, "28");
            }
            // Ids from 30 to 98, and ids above 100, match no branch, so VarNo keeps its previous
            // value and that value is returned.
            return VarNo;
        }
   }

}
