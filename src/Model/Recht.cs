/*
 * Maps a row of v_recht onto five typed properties: an id, a language id, a bezeichnung bounded 0
 * to 64, the b_nurjura column and a sort position. It derives from CEntityBase directly. It
 * therefore lacks the IsNew property and the Save override that SostatEntityBase adds.
 */
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class Recht : CEntityBase
    {
        #region " Class objects"

        protected static string s_sTableName;
        protected static string s_sKeyName;
        /// <summary>
        /// Shared by all Recht instances and filled once by the static constructor before the base
        /// constructor receives them.
        /// </summary>
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;

        #endregion // " Class objects"
        #region " Metadata"


        public static string StaticTableName
        {
            get { return s_sTableName; }
        }

        public static string StaticKeyName
        {
            get { return s_sKeyName; }
        }

        public static string StaticAttributes
        {
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
        }

        #endregion // "Metadata"

        #region " object constructors"

        public Recht() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

        #endregion // "object constructors"

        #region " Properties"

        #region " base fields"

        /// <summary>
        /// Every column is eRequired and every property is non-nullable, so each getter's cast
        /// throws if its column holds no value.
        /// </summary>
        public int RechtId
        {
            get { return (int) m_dbRow.GetDbValue("recht_id").Value; }
            set
            {
                m_dbRow.GetDbValue("recht_id").Value = value;
            }
        }

        public int SpracheId
        {
            get { return (int) m_dbRow.GetDbValue("sprache_id").Value; }
            set
            {
                m_dbRow.GetDbValue("sprache_id").Value = value;
            }
        }

        public string Bezeichnung
        {
            get { return (string) m_dbRow.GetDbValue("bezeichnung").Value; }
            set
            {
                m_dbRow.GetDbValue("bezeichnung").Value = value;
            }
        }

        public int Nurjura
        {
            get { return (int) m_dbRow.GetDbValue("b_nurjura").Value; }
            set
            {
                m_dbRow.GetDbValue("b_nurjura").Value = value;
            }
        }

        public int SortReihenfolge
        {
            get { return (int) m_dbRow.GetDbValue("sort_reihenfolge").Value; }
            set
            {
                m_dbRow.GetDbValue("sort_reihenfolge").Value = value;
            }
        }

        #endregion // "base fields"

        #endregion // "Properties"

        #region " data model definition"

        /// <summary>
        /// The key name v_recht.recht_id is the only column reference with a prefix; the
        /// descriptors use bare names. None of the descriptors is flagged as primary key.
        /// </summary>
        static Recht()
        {
            s_sTableName = "v_recht";
            s_sKeyName = "v_recht.recht_id";

            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("recht_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("sprache_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorString("bezeichnung", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 64, null),
                new CDbColumnDescriptorInt32("b_nurjura", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("sort_reihenfolge", CDbColumnDescriptorBase.eColumnType.eRequired)
            };
        }

        #endregion // " data model definition"
    }
}
