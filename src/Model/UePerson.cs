/*
 * Maps one row of the ue_person table to a typed object and lets bound views observe edits to some
 * of its fields. A static constructor fills the table name, key name and 25 column descriptors
 * once for the class. Each instance passes these to the SostatEntityBase constructor, then reads
 * and writes its fields through m_dbRow.GetDbValue, keyed by the same column strings. Ten of the
 * setters compare the old and new values and raise PropertyChanged only on a real change; the
 * other fifteen write straight through without notification. ToString builds a display label from
 * Nachname, Vorname and Versichertennummer.
 */
using Concevis.Data.Common.Entities;
using System;
using System.ComponentModel;

namespace SOSTAT.Entities.Model
{
    public class UePerson : SostatEntityBase, INotifyPropertyChanged
    {
        #region Private Data
        /// <summary>
        /// These are static, so there is one value per class, shared by every UePerson instance.
        /// Only the static constructor below sets them. C# runs that constructor before the first
        /// instance is built or any static member is read, so neither the instance constructor nor
        /// the Static properties ever see them unset.
        /// </summary>
        protected static string s_sTableName;
        protected static string s_sKeyName;
        protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;
        #endregion

        #region Factory
        static UePerson()
        {
            s_sTableName = "ue_person";
            // This names only ue_person_id, the first of the three ePrimaryKey columns declared
            // below.
            s_sKeyName = "ue_person.ue_person_id";

            // Each descriptor pairs a column string with a value type and an eColumnType. The
            // property accessors below look columns up by these exact strings, so renaming a
            // column here means changing the matching getter and setter too. The key columns use
            // the table-qualified form in both places. The first three entries are ePrimaryKey,
            // b_plausiproblem is the only eRequired column, and the remaining 21 are eNotRequired.
            s_dbColumnDescriptors = new CDbColumnDescriptorBase[] {
                new CDbColumnDescriptorInt32("ue_person.ue_person_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("ue_person.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("ue_person.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null),
			    new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired, null, null),
			    new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorString("nachname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
			    new CDbColumnDescriptorString("vorname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
			    new CDbColumnDescriptorString("frueherer_name", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null),
			    new CDbColumnDescriptorString("buergerort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 4, null),
			    new CDbColumnDescriptorString("buergerort_name", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null),
			    new CDbColumnDescriptorString("tagmonat", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 5, null),
			    new CDbColumnDescriptorInt32("ausbildung_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("geschlecht_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("zivilstand_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("verwandtschaftsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("nationalitaet_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("aufenthaltsstatus_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("beschaeftigungsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("invaliditaetsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("hilflosigkeitsgrad_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("geburtsjahr", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorInt32("in_ch_seit_jahr", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null),
			    new CDbColumnDescriptorString("versichertennummer", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 13, null),
			    new CDbColumnDescriptorString("geburtsort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128, null),
			    new CDbColumnDescriptorInt32("geburtsort_land_id", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null)
			};
        }
        #endregion

        #region API
        public static string StaticTableName { get { return s_sTableName; } }
        public static string StaticKeyName { get { return s_sKeyName; } }
        /// <summary>
        /// This is computed from the descriptor array by CEntityBase.StaticGetAttributes on each
        /// read. It needs no instance, so callers can use it before any UePerson has been
        /// constructed.
        /// </summary>
        public static string StaticAttributes { get { return CEntityBase.StaticGetAttributes(s_dbColumnDescriptors); } }
        #endregion



        /// <summary>
        /// This is raised only by the ten setters that compare values first. Changes to UePersonId,
        /// ShDossierId, Version, Plausiproblem, InsDat, Buergerort, BuergerortName, AusbildungId
        /// and the other unchecked Id and year properties reach the row without notifying
        /// subscribers.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void OnPropertyChanged(string propertyName)
        {
            // The delegate is copied to a local before the null check. If the last handler is
            // removed on another thread between the check and the call, the local still holds the
            // old list, so no null delegate is invoked.
            var ev = PropertyChanged;
            if (ev != null)
                ev(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Properties
        public int UePersonId
        {
            // The key getters unbox straight to int, so the column must already hold a value when
            // it is read, for example after the setter has run.
            get { return (int)m_dbRow.GetDbValue("ue_person.ue_person_id").Value; }
            set { m_dbRow.GetDbValue("ue_person.ue_person_id").Value = value; }
        }
        public int ShDossierId
        {
            get { return (int)m_dbRow.GetDbValue("ue_person.sh_dossier_id").Value; }
            set { m_dbRow.GetDbValue("ue_person.sh_dossier_id").Value = value; }
        }
        public int Version
        {
            get { return (int)m_dbRow.GetDbValue("ue_person.version").Value; }
            set { m_dbRow.GetDbValue("ue_person.version").Value = value; }
        }
        public int Plausiproblem
        {
            // This is a non-nullable int, matching the only eRequired descriptor; the unboxing
            // cast needs a value in the row.
            get { return (int)m_dbRow.GetDbValue("b_plausiproblem").Value; }
            set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
        }
        public DateTime? InsDat
        {
            get { return (DateTime?)m_dbRow.GetDbValue("ins_dat").Value; }
            set { m_dbRow.GetDbValue("ins_dat").Value = value; }
        }
        public String Nachname
        {
            get { return (String)m_dbRow.GetDbValue("nachname").Value; }
            set
            {
                // Both operands are typed string, so != compares text, not references. Reassigning
                // the same text raises no event. A change between null and an empty string does
                // count as a change and raises one.
                if ((string)m_dbRow.GetDbValue("nachname").Value != value)
                {
                    m_dbRow.GetDbValue("nachname").Value = value;
                    OnPropertyChanged("Nachname");
                }
            }
        }
        public String Vorname
        {
            get { return (String)m_dbRow.GetDbValue("vorname").Value; }
            set
            {
                if ((string)m_dbRow.GetDbValue("vorname").Value != value)
                {
                    m_dbRow.GetDbValue("vorname").Value = value;
                    OnPropertyChanged("Vorname");
                }
            }
        }
        public String FruehererName
        {
            get { return (String)m_dbRow.GetDbValue("frueherer_name").Value; }
            set
            {
                if ((string)m_dbRow.GetDbValue("frueherer_name").Value != value)
                {
                    m_dbRow.GetDbValue("frueherer_name").Value = value;
                    OnPropertyChanged("FruehererName");
                }
            }
        }
        /// <summary>
        /// Buergerort and BuergerortName write without any comparison and never raise
        /// PropertyChanged, unlike the name properties above.
        /// </summary>
        public String Buergerort
        {
            get { return (String)m_dbRow.GetDbValue("buergerort").Value; }
            set { m_dbRow.GetDbValue("buergerort").Value = value; }
        }
        public String BuergerortName
        {
            get { return (String)m_dbRow.GetDbValue("buergerort_name").Value; }
            set { m_dbRow.GetDbValue("buergerort_name").Value = value; }
        }
        public String Tagmonat
        {
            get { return (String)m_dbRow.GetDbValue("tagmonat").Value; }
            set
            {
                if ((string)m_dbRow.GetDbValue("tagmonat").Value != value)
                {
                    m_dbRow.GetDbValue("tagmonat").Value = value;
                    OnPropertyChanged("Tagmonat");
                }
            }
        }
        public int? AusbildungId
        {
            get { return (int?)m_dbRow.GetDbValue("ausbildung_id").Value; }
            set { m_dbRow.GetDbValue("ausbildung_id").Value = value; }
        }
        public int? GeschlechtId
        {
            get { return (int?)m_dbRow.GetDbValue("geschlecht_id").Value; }
            set
            {
                // This is a lifted comparison on int?. Null against null counts as equal and
                // raises nothing, while null against any number, for example null to 3, counts as
                // a change and raises GeschlechtId.
                if ((int?)m_dbRow.GetDbValue("geschlecht_id").Value != value)
                {
                    m_dbRow.GetDbValue("geschlecht_id").Value = value;
                    OnPropertyChanged("GeschlechtId");
                }
            }
        }

        /// <summary>
        /// ZivilstandId through HilflosigkeitsgradId below all write directly and raise no
        /// notification.
        /// </summary>
        public int? ZivilstandId
        {
            get { return (int?)m_dbRow.GetDbValue("zivilstand_id").Value; }
            set { m_dbRow.GetDbValue("zivilstand_id").Value = value; }
        }
        public int? VerwandtschaftsgradId
        {
            get { return (int?)m_dbRow.GetDbValue("verwandtschaftsgrad_id").Value; }
            set { m_dbRow.GetDbValue("verwandtschaftsgrad_id").Value = value; }
        }
        public int? NationalitaetLandId
        {
            get { return (int?)m_dbRow.GetDbValue("nationalitaet_land_id").Value; }
            set {
                if ((int?)m_dbRow.GetDbValue("nationalitaet_land_id").Value != value)
                {
                    m_dbRow.GetDbValue("nationalitaet_land_id").Value = value;
                    OnPropertyChanged("NationalitaetLandId");
                }
            }
        }
        public int? AufenthaltsstatusId
        {
            get { return (int?)m_dbRow.GetDbValue("aufenthaltsstatus_id").Value; }
            set { m_dbRow.GetDbValue("aufenthaltsstatus_id").Value = value; }
        }
        public int? BeschaeftigungsgradId
        {
            get { return (int?)m_dbRow.GetDbValue("beschaeftigungsgrad_id").Value; }
            set { m_dbRow.GetDbValue("beschaeftigungsgrad_id").Value = value; }
        }
        public int? InvaliditaetsgradId
        {
            get { return (int?)m_dbRow.GetDbValue("invaliditaetsgrad_id").Value; }
            set { m_dbRow.GetDbValue("invaliditaetsgrad_id").Value = value; }
        }
        public int? HilflosigkeitsgradId
        {
            get { return (int?)m_dbRow.GetDbValue("hilflosigkeitsgrad_id").Value; }
            set { m_dbRow.GetDbValue("hilflosigkeitsgrad_id").Value = value; }
        }
        public int? Geburtsjahr
        {
            get { return (int?)m_dbRow.GetDbValue("geburtsjahr").Value; }
            set {
                // This uses the same lifted int? check as GeschlechtId, so setting Geburtsjahr to
                // its current value, or to null when it is already null, raises no event.
                if ((int?)m_dbRow.GetDbValue("geburtsjahr").Value != value)
                {
                    m_dbRow.GetDbValue("geburtsjahr").Value = value;
                    OnPropertyChanged("Geburtsjahr");
                }
            }
        }
        public int? InChSeitJahr
        {
            get { return (int?)m_dbRow.GetDbValue("in_ch_seit_jahr").Value; }
            set { m_dbRow.GetDbValue("in_ch_seit_jahr").Value = value; }
        }
        public String Versichertennummer
        {
            get { return (String)m_dbRow.GetDbValue("versichertennummer").Value; }
            set {
                if ((string)m_dbRow.GetDbValue("versichertennummer").Value != value)
                {
                    m_dbRow.GetDbValue("versichertennummer").Value = value;
                    OnPropertyChanged("Versichertennummer");
                }
            }
        }
        public String Geburtsort
        {
            get { return (String)m_dbRow.GetDbValue("geburtsort").Value; }
            set {
                if ((string)m_dbRow.GetDbValue("geburtsort").Value != value)
                {
                    m_dbRow.GetDbValue("geburtsort").Value = value;
                    OnPropertyChanged("Geburtsort");
                }
            }
        }
        public int? GeburtsortLandId
        {
            get { return (int?)m_dbRow.GetDbValue("geburtsort_land_id").Value; }
            set {
                if ((int?)m_dbRow.GetDbValue("geburtsort_land_id").Value != value)
                {
                    m_dbRow.GetDbValue("geburtsort_land_id").Value = value;
                    OnPropertyChanged("GeburtsortLandId");
                }
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// This passes the statics filled by the static constructor to SostatEntityBase. The
        /// accessors above rely on m_dbRow, which this class never assigns itself.
        /// </summary>
        public UePerson() : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
        {
        }
        #endregion

        #region Overrides
        /// <summary>
        /// Joins the non-empty values of Nachname, Vorname and Versichertennummer, in that order,
        /// with ", ". Null or empty parts are skipped, so no leading or doubled separator appears.
        /// Example: Nachname is empty, Vorname is "Anna" and Versichertennummer is "123". The first
        /// test fails, Vorname is appended with no separator because sResult is still empty, then
        /// ", 123" is added, giving "Anna, 123". If all three are empty, the result is
        /// string.Empty.
        /// </summary>
        public override string ToString()
        {
            String sResult = string.Empty;

            // Each property is read up to three times here, and every read goes back to
            // m_dbRow.GetDbValue.
            if (Nachname != null && Nachname.Length > 0)
                sResult = Nachname;

            if (Vorname != null && Vorname.Length > 0)
            {
                if (sResult.Length > 0)
                    sResult += ", ";
                sResult += Vorname;
            }

            if (Versichertennummer != null && Versichertennummer.Length > 0)
            {
                if (sResult.Length > 0)
                    sResult += ", ";
                sResult += Versichertennummer;
            }
            return sResult;
        }

        /// <summary>
        /// This answers true for every instance, whatever its field values. UePersonAlbv and
        /// UePersonBedarf do not override it.
        /// </summary>
        public override bool QueryNewKey()
        {
            return true;
        }
        #endregion
    }
}
