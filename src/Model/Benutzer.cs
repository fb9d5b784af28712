/*
 * Maps one row of the benutzer table onto typed properties. A static descriptor array lists its
 * seven columns, and the constructor hands the table name, key name and descriptors to
 * CEntityBase. Each property reads or writes its column through m_dbRow by the same column string.
 * QueryNewKey fills benutzer_nr with the next free number from the database before a new row is
 * stored, and UserInfo builds a one-line display text from the name and phone columns.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using System.Linq;
  using System.Text;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class Benutzer : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "benutzer";
    protected static string s_sKeyName = "benutzer.benutzer_nr";

    /// <summary>
    /// These column strings are the same ones the properties pass to GetDbValue, so renaming a
    /// column means changing both places. benutzer_nr is the only key column, and every other
    /// column is declared not required.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("benutzer_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorString("benutzer_bez", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
        , new CDbColumnDescriptorString("pwd", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128)
        , new CDbColumnDescriptorString("nachname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128)
        , new CDbColumnDescriptorString("vorname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
        , new CDbColumnDescriptorString("tel", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
        , new CDbColumnDescriptorString("email", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 128)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    /// <summary>
    /// Built on each call from s_dbColumnDescriptors by the inherited StaticGetAttributes, so it
    /// follows whatever columns the array lists.
    /// </summary>
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public Benutzer()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 BenutzerNr
    {
      // This is an unboxing cast to Int32, so the stored value has to be an Int32 for the read to
      // succeed.
      get { return (Int32)(m_dbRow.GetDbValue("benutzer_nr").Value); }
      set { m_dbRow.GetDbValue("benutzer_nr").Value = value; }
    }

    public String BenutzerBez
    {
      get { return (String)(m_dbRow.GetDbValue("benutzer_bez").Value); }
      set { m_dbRow.GetDbValue("benutzer_bez").Value = value; }
    }

    public String Pwd
    {
      get { return (String)(m_dbRow.GetDbValue("pwd").Value); }
      set { m_dbRow.GetDbValue("pwd").Value = value; }
    }

    public String Nachname
    {
      get { return (String)(m_dbRow.GetDbValue("nachname").Value); }
      set { m_dbRow.GetDbValue("nachname").Value = value; }
    }

    public String Vorname
    {
      get { return (String)(m_dbRow.GetDbValue("vorname").Value); }
      set { m_dbRow.GetDbValue("vorname").Value = value; }
    }

    public String Tel
    {
      get { return (String)(m_dbRow.GetDbValue("tel").Value); }
      set { m_dbRow.GetDbValue("tel").Value = value; }
    }

    public String Email
    {
      get { return (String)(m_dbRow.GetDbValue("email").Value); }
      set { m_dbRow.GetDbValue("email").Value = value; }
    }

    #endregion

    #region CEntityBase Members

    /// <summary>
    /// The query returns one more than the highest benutzer_nr, or 1 when the table has no rows,
    /// because MAX is then NULL and ISNULL turns the result into 1. For example, a highest number
    /// of 41 gives 42.
    /// </summary>
    public override bool QueryNewKey()
    {
      bool bResult = false;

      string sQuery = "SELECT ISNULL(MAX(benutzer_nr) + 1, 1) " +
                      "FROM benutzer ";
      Int32? iResult = null;

      // Only when ExecuteScalar reports success is the number written to BenutzerNr and true
      // returned; otherwise the key is left as it was and false comes back.
      if (CDbHelper.ExecuteScalar(this.m_dbRow.DbObjectFactory, sQuery, ref iResult))
      {
        this.BenutzerNr = iResult.Value;
        bResult = true;
      }

      return bResult;
    }

    #endregion

    /// <summary>
    /// Returns the surname, ", ", the first name, " \ " and the phone number, with the phone part
    /// only when Tel has text. When Nachname is null or empty the result is an empty string,
    /// whatever the other fields hold.
    /// </summary>
    public string UserInfo
    {
      get
      {
        StringBuilder sb = new StringBuilder();
        if (!string.IsNullOrEmpty(this.Nachname))
        {
          sb.Append(this.Nachname);
          sb.Append(", ");
          sb.Append(this.Vorname);
          sb.Append(" \\ ");
          if (!string.IsNullOrEmpty(this.Tel))
          {
            // Only a leading 032 is cut off. Tel "0321234567" gives index 0 and appends "1234567",
            // while "0441234567" gives -1 and is appended unchanged.
            int index = Tel.IndexOf("032");
            var temp = this.Tel;
            if (index == 0)
            {
              temp = Tel.Substring(index + 3);
            }
            sb.Append(temp);
          }
        }
        return sb.ToString();
      }
    }
  }
}
