/*
 * Maps one row of the hh_person table onto typed properties, reading and writing each column
 * through the row object that the base class keeps in m_dbRow. A static constructor fills the
 * table name, the key name and the column descriptor list once for the type. Every instance hands
 * those shared values to the base constructor. The row is keyed by three columns, the person id,
 * the dossier id and the version. SetHHPersonId, ChangeVersion and SetNew change the key and the
 * ins_dat column that Save in SostatEntityBase reads when it chooses between insert and update.
 * Some of the setters also raise PropertyChanged, so bound views can refresh.
 */
using System;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using System.ComponentModel;

namespace SOSTAT.Entities.Model
{
    public class HhPerson : SostatEntityBase, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. With no subscriber the event field is null
        /// and the call does nothing. Only the setters that compare the old and new values call it,
        /// so properties such as Version, AhvNr8 or SeparateUnterstuetzung change without any
        /// notice.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region " Class objects"

        /// <summary>
        /// Shared by all HhPerson instances and set once by the static constructor. That
        /// constructor runs before the first instance is built, so the base constructor never
        /// receives these fields unset.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
        /// <summary>
        /// The property getters look columns up by the names listed here. A name used in a property
        /// must match its descriptor exactly, including the hh_person. prefix that only the three
        /// key columns carry.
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

        /// <summary>
        /// Recomputed from the descriptor list on every access rather than cached.
        /// </summary>
        public static string StaticAttributes
        {
            get { return StaticGetAttributes(s_dbColumnDescriptors); }
        }

        #endregion // "Metadata"

        #region " object constructors"

        /// <summary>
        /// Every new instance starts with b_separate_unterstuetzung set to 2. The value is written
        /// through the property after the base constructor has built the row, and a later
        /// assignment replaces it.
        /// </summary>
        public HhPerson() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
            SeparateUnterstuetzung = 2;
        }

        #endregion // "object constructors"

        #region "object factory methods"

        /// <summary>
        /// Always reports success and never touches the key. When Save meets a new row whose key
        /// column is still null, it goes on to insert with the key values as they stand. The person
        /// id therefore has to be in place beforehand, for example through SetHHPersonId.
        /// </summary>
        public override bool QueryNewKey()
        {
            return true;
        }

        #endregion // "object factory methods"




        #region "object methods"

        /// <summary>
        /// Drops any existing key element for hh_person.hh_person_id and adds one with the given
        /// id, so a repeated call swaps the id rather than adding to it.
        /// </summary>
        public void SetHHPersonId(int hh_person_id)
        {
            DbKey.RemoveKeyElement("hh_person.hh_person_id");
            DbKey.AddKeyElement(new CDbValueInt32("hh_person.hh_person_id", hh_person_id));

            // Marks the entity as modified, since only the key changed and no property setter ran.
            m_bModified = true;
        }

        /// <summary>
        /// Clears ins_dat, the column that IsNew in SostatEntityBase tests, so the next Save takes
        /// the insert branch. Example: ChangeVersion(3) followed by SetNew() makes Save write the
        /// same person and dossier as a fresh row under version 3.
        /// </summary>
        public void SetNew()
        {
            InsDat = null;
        }

        /// <summary>
        /// Version is one of the three primary key columns, so this moves the row to another key.
        /// No PropertyChanged is raised.
        /// </summary>
        public void ChangeVersion(int nVersion)
        {
            Version = nVersion;
        }


        #endregion // "object methods"

        #region " Properties"

        #region " base fields"

        /// <summary>
        /// The int cast unboxes the stored value, so reading before the column holds a value
        /// throws. The same holds for every non-nullable getter in this class.
        /// </summary>
        public int HhPersonId
        {
            get { return (int) m_dbRow.GetDbValue("hh_person.hh_person_id").Value; }
            set
            {
                m_dbRow.GetDbValue("hh_person.hh_person_id").Value = value;
            }
        }

        public int ShDossierId
        {
            get { return (int) m_dbRow.GetDbValue("hh_person.sh_dossier_id").Value; }
            set
            {
                m_dbRow.GetDbValue("hh_person.sh_dossier_id").Value = value;
            }
        }

        public int Version
        {
            get { return (int) m_dbRow.GetDbValue("hh_person.version").Value; }
            set
            {
                m_dbRow.GetDbValue("hh_person.version").Value = value;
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
        /// Nullable because SetNew writes null here. IsNew reads this same column to choose insert
        /// over update.
        /// </summary>
        public DateTime? InsDat
        {
            get { return (DateTime?) m_dbRow.GetDbValue("ins_dat").Value; }
            set
            {
                m_dbRow.GetDbValue("ins_dat").Value = value;
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public string Nachname
        {
            get { return (string) m_dbRow.GetDbValue("nachname").Value; }
            set
            {
                // String != compares content, so assigning an equal string neither writes the
                // column nor raises PropertyChanged. Null against null also counts as equal.
                if ((string) m_dbRow.GetDbValue("nachname").Value != value)
                {
                    m_dbRow.GetDbValue("nachname").Value = value;

                    OnPropertyChanged("Nachname");
                }
            }
        }
        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public string Vorname
        {
            get { return (string) m_dbRow.GetDbValue("vorname").Value; }
            set
            {
                if ((string) m_dbRow.GetDbValue("vorname").Value != value)
                {
                    m_dbRow.GetDbValue("vorname").Value = value;

                    OnPropertyChanged("Vorname");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public string FruehererName
        {
            get { return (string) m_dbRow.GetDbValue("frueherer_name").Value; }
            set
            {
                if ((string) m_dbRow.GetDbValue("frueherer_name").Value != value)
                {
                    m_dbRow.GetDbValue("frueherer_name").Value = value;

                    OnPropertyChanged("FruehererName");
                }
            }
        }

        public int? VerwandtschaftsgradId
        {
            get { return (int?) m_dbRow.GetDbValue("verwandtschaftsgrad_id").Value; }
            set
            {
                m_dbRow.GetDbValue("verwandtschaftsgrad_id").Value = value;
            }
        }

        public int? SeparateUnterstuetzung
        {
            get { return (int?) m_dbRow.GetDbValue("b_separate_unterstuetzung").Value; }
            set
            {
                m_dbRow.GetDbValue("b_separate_unterstuetzung").Value = value;
            }
        }

        public string AhvNr8
        {
            get { return (string) m_dbRow.GetDbValue("ahv_nr8").Value; }
            set
            {
                m_dbRow.GetDbValue("ahv_nr8").Value = value;
            }
        }

        public string AhvNr3
        {
            get { return (string) m_dbRow.GetDbValue("ahv_nr3").Value; }
            set
            {
                m_dbRow.GetDbValue("ahv_nr3").Value = value;
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public string Versichertennummer
        {
            get { return (string) m_dbRow.GetDbValue("versichertennummer").Value; }
            set
            {
                if ((string) m_dbRow.GetDbValue("versichertennummer").Value != value)
                {
                    m_dbRow.GetDbValue("versichertennummer").Value = value;

                    OnPropertyChanged("Versichertennummer");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public int? GeschlechtId
        {
            get { return (int?) m_dbRow.GetDbValue("geschlecht_id").Value; }
            set
            {
                // Lifted int? comparison: null against null is equal, and null against any number
                // is unequal. Clearing a set value therefore still raises the event.
                if ((int?) m_dbRow.GetDbValue("geschlecht_id").Value != value)
                {
                    m_dbRow.GetDbValue("geschlecht_id").Value = value;

                    OnPropertyChanged("GeschlechtId");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public DateTime? DatGeburt
        {
            get { return (DateTime?) m_dbRow.GetDbValue("dat_geburt").Value; }
            set
            {
                // DateTime? comparison looks at the full value, time of day included. A date that
                // differs only in its time still counts as a change.
                if ((DateTime?) m_dbRow.GetDbValue("dat_geburt").Value != value)
                {
                    m_dbRow.GetDbValue("dat_geburt").Value = value;

                    OnPropertyChanged("DatGeburt");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public int? NationalitaetLandId
        {
            get { return (int?) m_dbRow.GetDbValue("nationalitaet_land_id").Value; }
            set
            {
                if ((int?) m_dbRow.GetDbValue("nationalitaet_land_id").Value != value)
                {
                    m_dbRow.GetDbValue("nationalitaet_land_id").Value = value;

                    OnPropertyChanged("NationalitaetLandId");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public string Geburtsort
        {
            get { return (string) m_dbRow.GetDbValue("geburtsort").Value; }
            set
            {
                if ((string) m_dbRow.GetDbValue("geburtsort").Value != value)
                {
                    m_dbRow.GetDbValue("geburtsort").Value = value;

                    OnPropertyChanged("Geburtsort");
                }
            }
        }

        /// <summary>
        /// Hinweis: Nach einer Wertänderung muss OnPropertyChanged mit dem Feldnahmen aufgerufen werden
        /// </summary>
        public int? GeburtsortLandId
        {
            get { return (int?) m_dbRow.GetDbValue("geburtsort_land_id").Value; }
            set
            {
                if ((int?) m_dbRow.GetDbValue("geburtsort_land_id").Value != value)
                {
                    m_dbRow.GetDbValue("geburtsort_land_id").Value = value;

                    OnPropertyChanged("GeburtsortLandId");
                }
            }
        }


        #endregion // "base fields"

        #endregion // "Properties"
        
        #region " data model definition"

        /// <summary>
        /// Runs once before HhPerson is first used and fills the three shared static fields.
        /// s_sKeyName names the person id column alone, while the descriptors below flag it
        /// together with the dossier id and the version as primary key columns.
        /// </summary>
        static HhPerson()
        {
            s_sTableName = "hh_person";
            s_sKeyName = "hh_person.hh_person_id";

            // b_plausiproblem is the only required column outside the key. Each string descriptor
            // carries two bounds after the column type, 0 and an upper value: 32 for the three
            // name columns, 8 for ahv_nr8, 3 for ahv_nr3, 13 for versichertennummer and 128 for
            // geburtsort.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
            {
                new CDbColumnDescriptorInt32("hh_person.hh_person_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("hh_person.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("hh_person.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey),
                new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired),
                new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorString("nachname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
                new CDbColumnDescriptorString("vorname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
                new CDbColumnDescriptorString("frueherer_name", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
                new CDbColumnDescriptorInt32("verwandtschaftsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("b_separate_unterstuetzung", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorString("ahv_nr8", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 8, null),
                new CDbColumnDescriptorString("ahv_nr3", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 3, null),
                new CDbColumnDescriptorString("versichertennummer", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 13, null),
                new CDbColumnDescriptorInt32("geschlecht_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorDateTime("dat_geburt", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorInt32("nationalitaet_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired),
                new CDbColumnDescriptorString("geburtsort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null),
                new CDbColumnDescriptorInt32("geburtsort_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired)
            };
        }

        #endregion // " data model definition"
    }
}
