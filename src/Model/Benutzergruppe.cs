/*
 * Maps the benutzergruppe table of user groups, each with a number and a required name, onto typed
 * properties through descriptors passed to CEntityBase. QueryNewKey assigns the next group number
 * from the database for new rows.
 */
namespace SOSTAT.Entities.Model
{
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;
  using System;

  public class Benutzergruppe : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "benutzergruppe";
    protected static string s_sKeyName = "benutzergruppe.gruppen_nr";

    /// <summary>
    /// gruppen_nr is the only key column, and gruppen_bez is declared required.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("gruppen_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorString("gruppen_bez", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 30)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public Benutzergruppe()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 GruppenNr
    {
      get { return (Int32)(m_dbRow.GetDbValue("gruppen_nr").Value); }
      set { m_dbRow.GetDbValue("gruppen_nr").Value = value; }
    }

    public String GruppenBez
    {
      get { return (String)(m_dbRow.GetDbValue("gruppen_bez").Value); }
      set { m_dbRow.GetDbValue("gruppen_bez").Value = value; }
    }

    #endregion

    #region CEntityBase Members

    /// <summary>
    /// Follows the same scheme as user numbers: the query returns the highest gruppen_nr plus one,
    /// or 1 for an empty table. For example, groups 1 to 3 give 4.
    /// </summary>
    public override bool QueryNewKey()
    {
      bool bResult = false;

      string sQuery = "SELECT ISNULL(MAX(gruppen_nr) + 1, 1) " +
                      "FROM benutzergruppe ";
      int? iResult = null;

      // GruppenNr is set and true returned only when ExecuteScalar succeeds; otherwise the key
      // stays unchanged and false is returned.
      if (CDbHelper.ExecuteScalar(this.m_dbRow.DbObjectFactory, sQuery, ref iResult))
      {
        this.GruppenNr = iResult.Value;
        bResult = true;
      }

      return bResult;
    }

    #endregion
  }
}
