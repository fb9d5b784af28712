/*
 * Maps a row of the termin table onto typed properties, all read and written through m_dbRow by
 * column name and without change notification. The static constructor sets the table name, the key
 * name and the column list. termin_id is the only primary key column. b_gelesen, b_plausiproblem,
 * ins_dat and the type, priority and status ids are marked required. The class adds no key logic
 * of its own, so Save in SostatEntityBase works from the inherited QueryNewKey and whatever
 * termin_id is already set.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
    public class Pendenz : SostatEntityBase
    {
        #region " Class objects"

        protected static string s_sTableName;
        protected static string s_sKeyName;
        /// <summary>
        /// Shared by all Pendenz instances and filled by the static constructor before the first
        /// instance is built.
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

        public Pendenz() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }

        #endregion // "object constructors"

        #region " Properties"

        #region " base fields"

        public int Gelesen
        {
            get { return (int) m_dbRow.GetDbValue("b_gelesen").Value; }
            set
            {
                m_dbRow.GetDbValue("b_gelesen").Value = value;
            }
        }

        public int Plausiproblem
        {
            get { return (int) m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set
            {
                m_dbRow.GetDbValue("b_plausiproblem").Value = value;
            }
        }

        /// <summary>
        /// Non-nullable here, unlike InsDat in HhPerson and Notiz. IsNew, however, treats a null
        /// ins_dat as an unsaved row. The cast throws if this is read while the column is still
        /// empty, so a new Pendenz should be checked with IsNew before InsDat is read.
        /// </summary>
        public DateTime InsDat
        {
            get { return (DateTime) m_dbRow.GetDbValue("ins_dat").Value; }
            set
            {
                m_dbRow.GetDbValue("ins_dat").Value = value;
            }
        }

        /// <summary>
        /// Save tests the key column for null before deciding whether to ask QueryNewKey for a
        /// value.
        /// </summary>
        public int TerminId
        {
            get { return (int) m_dbRow.GetDbValue("termin_id").Value; }
            set
            {
                m_dbRow.GetDbValue("termin_id").Value = value;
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

        public DateTime? DatFaelligkeit
        {
            get { return (DateTime?) m_dbRow.GetDbValue("dat_faelligkeit").Value; }
            set
            {
                m_dbRow.GetDbValue("dat_faelligkeit").Value = value;
            }
        }

        public DateTime? DatErinnerung
        {
            get { return (DateTime?) m_dbRow.GetDbValue("dat_erinnerung").Value; }
            set
            {
                m_dbRow.GetDbValue("dat_erinnerung").Value = value;
            }
        }

        /// <summary>
        /// The descriptor marks this column, and the priority and status ids below, as eRequired.
        /// This class does no check of its own on the value assigned.
        /// </summary>
        public int? PendenztypId
        {
            get { return (int?) m_dbRow.GetDbValue("pendenztyp_id").Value; }
            set
            {
                m_dbRow.GetDbValue("pendenztyp_id").Value = value;
            }
        }

        public int? TerminprioritaetId
        {
            get { return (int?) m_dbRow.GetDbValue("terminprioritaet_id").Value; }
            set
            {
                m_dbRow.GetDbValue("terminprioritaet_id").Value = value;
            }
        }

        public int? TerminstatusId
        {
            get { return (int?) m_dbRow.GetDbValue("terminstatus_id").Value; }
            set
            {
                m_dbRow.GetDbValue("terminstatus_id").Value = value;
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

        public int? InsUsr
        {
            get { return (int?) m_dbRow.GetDbValue("ins_usr").Value; }
            set
            {
                m_dbRow.GetDbValue("ins_usr").Value = value;
            }
        }

        /// <summary>
        /// Together with ins_usr, an optional int column that nothing in this class fills.
        /// </summary>
        public int? MutUsr
        {
            get { return (int?) m_dbRow.GetDbValue("mut_usr").Value; }
            set
            {
                m_dbRow.GetDbValue("mut_usr").Value = value;
            }
        }

        #endregion // "base fields"

        #endregion // "Properties"

        #region " data model definition"

        static Pendenz()
        {
            // The entity maps the termin table. The column names below carry no table prefix, so
            // the properties look them up by the bare name.
            s_sTableName = "termin";
            s_sKeyName = "termin.termin_id";

            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("termin_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("b_gelesen", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorString("betreff", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null),
                new CDbColumnDescriptorDateTime("dat_faelligkeit", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorDateTime("dat_erinnerung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("pendenztyp_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("terminprioritaet_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorInt32("terminstatus_id", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorString("kommentar", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 255, null),
                new CDbColumnDescriptorInt32("ins_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("mut_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired)
            };
        }

        #endregion // " data model definition"
    }
}
