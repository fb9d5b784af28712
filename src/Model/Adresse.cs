/*
 * Maps one row of the adresse table onto typed properties, each of which reads or writes a named
 * value in the inherited m_dbRow and casts it. The static constructor builds the table name, key
 * name and column descriptor array once. The instance constructor hands all three to the base
 * class, so every instance shares that one schema. Only Vorname, Nachname and FruehererName raise
 * PropertyChanged, and only when the new text differs from the stored text.
 * EnableOptimisticLocking first adds its user and date elements to the row, then switches locking
 * on in the row.
 */
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using System;
using System.ComponentModel;

namespace SOSTAT.Entities.Model
{
  public class Adresse : SostatEntityBase, INotifyPropertyChanged
  {
    #region Constructors / Static Methods / Properties

    /// <summary>
    /// These three statics are assigned only in the static constructor, which C# runs before any
    /// instance exists, so the instance constructor always sees them filled.
    /// </summary>
    protected static string s_sTableName;
    protected static string s_sKeyName;
    /// <summary>
    /// Every column name used by the property accessors below appears in this array, including the
    /// qualified key name adresse.adresse_id.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors;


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
    /// Recomputed on every read by passing the shared descriptor array to the inherited
    /// StaticGetAttributes; nothing is cached here.
    /// </summary>
    public static string StaticAttributes
    {
      get
      {
        return StaticGetAttributes(s_dbColumnDescriptors);
      }
    }
    #endregion 

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising the event when no handler has subscribed.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        #region Property Methods

        public int AdresseId
    {
      // Only this accessor uses the table-qualified name, which is the same string as s_sKeyName
      // and the primary key descriptor. The int cast unboxes the stored value, so the row must
      // hold an int here.
      get { return (int)m_dbRow.GetDbValue(@"adresse.adresse_id").Value; }
      set { m_dbRow.GetDbValue(@"adresse.adresse_id").Value = value; }
    }

    public int AdressgruppeId
    {
      // Non-nullable int to match the column marked eRequired in the descriptors.
      get { return (int)m_dbRow.GetDbValue(@"adressgruppe_id").Value; }
      set { m_dbRow.GetDbValue(@"adressgruppe_id").Value = value; }
    }

    public string FirmaAmt
    {
      get { return (string)m_dbRow.GetDbValue(@"firma_amt").Value; }
      set { m_dbRow.GetDbValue(@"firma_amt").Value = value; }
    }

    public string Anrede
    {
      get { return (string)m_dbRow.GetDbValue(@"anrede").Value; }
      set { m_dbRow.GetDbValue(@"anrede").Value = value; }
    }

    public string Vorname
    {
            get { return (string)m_dbRow.GetDbValue(@"vorname").Value; }
            set
            {
                // String != compares text, not references, so assigning equal text neither writes
                // nor notifies. Null and empty string count as different. The row is written
                // before the event, so handlers read the new value.
                if ((string)m_dbRow.GetDbValue(@"vorname").Value != value)
                {
                    m_dbRow.GetDbValue(@"vorname").Value = value;
                    OnPropertyChanged("Vorname");
                }
            }
    }

    public string Nachname
    {
            get { return (string)m_dbRow.GetDbValue(@"nachname").Value; }
            set
            {
                if ((string)m_dbRow.GetDbValue(@"nachname").Value != value)
                {
                    m_dbRow.GetDbValue(@"nachname").Value = value;
                    OnPropertyChanged("Nachname");
                }
            }
    }

    public string FruehererName
    {
            get { return (string)m_dbRow.GetDbValue(@"frueherer_name").Value; }
            set
            {
                // Same pattern as Vorname; the name passed to OnPropertyChanged must match the
                // property name for listeners to match it.
                if ((string)m_dbRow.GetDbValue(@"frueherer_name").Value != value)
                {
                    m_dbRow.GetDbValue(@"frueherer_name").Value = value;
                    OnPropertyChanged("FruehererName");
                }
            }
    }

    public string TitelFunktion
    {
      // From here on the setters write straight to the row without comparing or raising
      // PropertyChanged, so listeners only see changes to the three name properties above.
      get { return (string)m_dbRow.GetDbValue(@"titel_funktion").Value; }
      set { m_dbRow.GetDbValue(@"titel_funktion").Value = value; }
    }

    public string Adresse1
    {
      get { return (string)m_dbRow.GetDbValue(@"adresse1").Value; }
      set { m_dbRow.GetDbValue(@"adresse1").Value = value; }
    }

    public string Adresse2
    {
      get { return (string)m_dbRow.GetDbValue(@"adresse2").Value; }
      set { m_dbRow.GetDbValue(@"adresse2").Value = value; }
    }

    public string Plz
    {
      get { return (string)m_dbRow.GetDbValue(@"plz").Value; }
      set { m_dbRow.GetDbValue(@"plz").Value = value; }
    }

    public string Ort
    {
      get { return (string)m_dbRow.GetDbValue(@"ort").Value; }
      set { m_dbRow.GetDbValue(@"ort").Value = value; }
    }

    public string Land
    {
      get { return (string)m_dbRow.GetDbValue(@"land").Value; }
      set { m_dbRow.GetDbValue(@"land").Value = value; }
    }

    public string TelefonGesch
    {
      get { return (string)m_dbRow.GetDbValue(@"telefon_gesch").Value; }
      set { m_dbRow.GetDbValue(@"telefon_gesch").Value = value; }
    }

    public string TelefonZentr
    {
      get { return (string)m_dbRow.GetDbValue(@"telefon_zentr").Value; }
      set { m_dbRow.GetDbValue(@"telefon_zentr").Value = value; }
    }

    public string TelefonPrivat
    {
      get { return (string)m_dbRow.GetDbValue(@"telefon_privat").Value; }
      set { m_dbRow.GetDbValue(@"telefon_privat").Value = value; }
    }

    public string TelefonMobil
    {
      get { return (string)m_dbRow.GetDbValue(@"telefon_mobil").Value; }
      set { m_dbRow.GetDbValue(@"telefon_mobil").Value = value; }
    }

    public string Fax
    {
      get { return (string)m_dbRow.GetDbValue(@"fax").Value; }
      set { m_dbRow.GetDbValue(@"fax").Value = value; }
    }

    public string Email
    {
      get { return (string)m_dbRow.GetDbValue(@"email").Value; }
      set { m_dbRow.GetDbValue(@"email").Value = value; }
    }

    public string Kommentar
    {
      get { return (string)m_dbRow.GetDbValue(@"kommentar").Value; }
      set { m_dbRow.GetDbValue(@"kommentar").Value = value; }
    }

    public DateTime? InsDat
    {
      // The nullable casts let an unset value come back as null; both columns are marked
      // eNotRequired.
      get { return (DateTime?)m_dbRow.GetDbValue(@"ins_dat").Value; }
      set { m_dbRow.GetDbValue(@"ins_dat").Value = value; }
    }

    public int? MutUsr
    {
      get { return (int?)m_dbRow.GetDbValue(@"mut_usr").Value; }
      set { m_dbRow.GetDbValue(@"mut_usr").Value = value; }
    }

    #endregion 
    #region Constructors / Factories Methods
    /// <summary>
    /// Runs once per AppDomain, before the first instance or static member access.
    /// </summary>
    static Adresse()
    {
      s_sTableName = @"adresse";
      s_sKeyName = @"adresse.adresse_id";
      // The descriptor kinds (Int32, String, DateTime) line up with the casts used in the property
      // accessors.
      s_dbColumnDescriptors = 
        new CDbColumnDescriptorBase[]
        {
          new CDbColumnDescriptorInt32(@"adresse.adresse_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey, null, null, null), 
          new CDbColumnDescriptorInt32(@"adressgruppe_id", CDbColumnDescriptorBase.eColumnType.eRequired, null, null, null), 
          new CDbColumnDescriptorString(@"firma_amt", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"anrede", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"vorname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"nachname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"frueherer_name", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"titel_funktion", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"adresse1", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"adresse2", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"plz", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 8, null), 
          new CDbColumnDescriptorString(@"ort", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"land", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"telefon_gesch", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"telefon_zentr", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"telefon_privat", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"telefon_mobil", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"fax", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 32, null), 
          new CDbColumnDescriptorString(@"email", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64, null), 
          new CDbColumnDescriptorString(@"kommentar", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 255, null), 
          new CDbColumnDescriptorDateTime(@"ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null), 
          new CDbColumnDescriptorInt32(@"mut_usr", CDbColumnDescriptorBase.eColumnType.eNotRequired, null, null, null), 
        };
    }


    /// <summary>
    /// No row setup happens here; the shared name, key and descriptors define the row entirely in
    /// the base class.
    /// </summary>
    public Adresse()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }



    #endregion
    
    /// <summary>
    /// For example, ("", "ins_dat") adds only a DateTime element for ins_dat, then enables locking
    /// with an empty user name. A null user name is not equal to String.Empty, so it is still
    /// passed to AddDataElement.
    /// </summary>
    public void EnableOptimisticLocking(string sUserAttribute, string sDateAttribute)
    {
      if (sUserAttribute != String.Empty)
      {
        this.m_dbRow.AddDataElement(sUserAttribute, typeof(string), true);
      }
      // The date element is always added. The cast requires AddDataElement to return a
      // CDbValueDateTime for typeof(DateTime); otherwise it throws InvalidCastException. Its
      // format is then switched to DATETIMEFORMAT_NO_MS.
      CDbValueDateTime ins_dat = (CDbValueDateTime)this.m_dbRow.AddDataElement(sDateAttribute, typeof(DateTime), true);
      ins_dat.DateTimeFormat = CDbValueDateTime.DtFormat.DATETIMEFORMAT_NO_MS;
      
      // Called last so that both elements already exist in the row when locking is enabled with
      // their names.
      this.m_dbRow.EnableOptimisticLocking(sUserAttribute, sDateAttribute);
    }
 }
}
