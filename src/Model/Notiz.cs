/*
 * Maps a row of the notiz table, keyed by dossier id, version and notiz_id, onto typed properties
 * that are read and written through m_dbRow. Unlike HhPerson, it works out its own key. When Save
 * in SostatEntityBase finds a new row whose notiz_id is still null, it calls QueryNewKey.
 * QueryNewKey asks the database for the next free number within the same dossier and version.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class Notiz : SostatEntityBase
    {
        #region " Class objects"

        protected static string s_sTableName;
        protected static string s_sKeyName;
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

        public Notiz() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

        #endregion // "object constructors"

        #region "object factory methods"

        /// <summary>
        /// Runs a scalar query for the highest notiz_id in this dossier and version, plus one. If
        /// no rows match, MAX yields null, null plus one stays null, and ISNULL turns that into 1.
        /// Example: ids 1, 2 and 5 under dossier 7, version 1 give 6, and an empty dossier gives 1.
        /// ShDossierId and Version must be set first, because their int getters throw on an empty
        /// column.
        /// </summary>
        public override bool QueryNewKey()
        {
            var bSucceeded = false;
            var query = $" SELECT ISNULL(MAX(notiz_id) + 1, 1) FROM notiz WHERE sh_dossier_id = {ShDossierId} AND version = {Version} ";

            // Filled through the ref argument. Its Value is read only on the success branch.
            int? nMax = null;
            if (CDbHelper.ExecuteScalar(m_dbRow.DbObjectFactory, query, ref nMax))
            {
                NotizId = nMax.Value;
                bSucceeded = true;
            }

            // On a failed query NotizId is left as it was and false comes back, which keeps Save
            // from inserting.
            return bSucceeded;
        }

        #endregion // "object factory methods"

        #region " Properties"

        #region "base fields"

        public int ShDossierId
        {
            get { return (int) m_dbRow.GetDbValue("notiz.sh_dossier_id").Value; }
            set
            {
                m_dbRow.GetDbValue("notiz.sh_dossier_id").Value = value;
            }
        }

        public int Version
        {
            get { return (int) m_dbRow.GetDbValue("notiz.version").Value; }
            set
            {
                m_dbRow.GetDbValue("notiz.version").Value = value;
            }
        }

        public int NotizId
        {
            get { return (int) m_dbRow.GetDbValue("notiz.notiz_id").Value; }
            set
            {
                m_dbRow.GetDbValue("notiz.notiz_id").Value = value;
            }
        }

        public string Betreff
        {
            get { return (string) m_dbRow.GetDbValue("betreff").Value; }
            set
            {
                m_dbRow.GetDbValue("betreff").Value = value;
            }
        }

        public int NotiztypId
        {
            get { return (int) m_dbRow.GetDbValue("notiztyp_id").Value; }
            set
            {
                m_dbRow.GetDbValue("notiztyp_id").Value = value;
            }
        }

        /// <summary>
        /// Nullable, and IsNew relies on a null here to mark an unsaved note.
        /// </summary>
        public DateTime? InsDat
        {
            get { return (DateTime?) m_dbRow.GetDbValue("ins_dat").Value; }
            set
            {
                m_dbRow.GetDbValue("ins_dat").Value = value;
            }
        }

        public int? MutUsr
        {
            get { return (int?) m_dbRow.GetDbValue("mut_usr").Value; }
            set
            {
                m_dbRow.GetDbValue("mut_usr").Value = value;
            }
        }

        public int? DauerStd
        {
            get { return (int?) m_dbRow.GetDbValue("dauer_std").Value; }
            set
            {
                m_dbRow.GetDbValue("dauer_std").Value = value;
            }
        }

        public int? DauerMin
        {
            get { return (int?) m_dbRow.GetDbValue("dauer_min").Value; }
            set
            {
                m_dbRow.GetDbValue("dauer_min").Value = value;
            }
        }

        public string Kommentar
        {
            get { return (string) m_dbRow.GetDbValue("kommentar").Value; }
            set
            {
                m_dbRow.GetDbValue("kommentar").Value = value;
            }
        }

        #endregion // "base fields"

        #endregion // "Properties"

        #region " data model definition"

        static Notiz()
        {
            s_sTableName = "notiz";
            s_sKeyName = "notiz.notiz_id";

            // The key order is dossier, version, notiz_id, which matches the WHERE clause in
            // QueryNewKey. dauer_std carries the bounds 0 to 23 and dauer_min 0 to 59. notiztyp_id
            // is the only required column outside the key.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("notiz.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("notiz.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("notiz.notiz_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorString("betreff", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null),
                new CDbColumnDescriptorInt32("notiztyp_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("dauer_std", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 23),
                new CDbColumnDescriptorInt32("dauer_min", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 59),
                new CDbColumnDescriptorString("kommentar", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 255, null),
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("mut_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired)
            };
        }

        #endregion // " data model definition"
    }
}
