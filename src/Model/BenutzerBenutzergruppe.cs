/*
 * Maps the benutzer_benutzergruppe link table, in which each row pairs a group number with a user
 * number and an insertion timestamp. Both key columns are registered and read under
 * table-qualified names. QueryNewKey generates nothing, so the key comes only from what the caller
 * assigns.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common.Entities;

  public class BenutzerBenutzergruppe : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "benutzer_benutzergruppe";
    protected static string s_sKeyName = "benutzer_benutzergruppe.gruppen_nr";

    /// <summary>
    /// gruppen_nr and benutzer_nr are both marked as primary key, so a row is identified by the
    /// pair, and one user can appear once per group. ins_dat is declared required.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("benutzer_benutzergruppe.gruppen_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("benutzer_benutzergruppe.benutzer_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eRequired)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public BenutzerBenutzergruppe()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 GruppenNr
    {
      // The column string carries the table prefix exactly as in the descriptor; an unprefixed
      // "gruppen_nr" would not match this column.
      get { return (Int32)(m_dbRow.GetDbValue("benutzer_benutzergruppe.gruppen_nr").Value); }
      set { m_dbRow.GetDbValue("benutzer_benutzergruppe.gruppen_nr").Value = value; }
    }

    public Int32 BenutzerNr
    {
      get { return (Int32)(m_dbRow.GetDbValue("benutzer_benutzergruppe.benutzer_nr").Value); }
      set { m_dbRow.GetDbValue("benutzer_benutzergruppe.benutzer_nr").Value = value; }
    }

    public DateTime InsDat
    {
      get { return (DateTime)(m_dbRow.GetDbValue("ins_dat").Value); }
      set { m_dbRow.GetDbValue("ins_dat").Value = value; }
    }

    #endregion

    #region CEntityBase

    /// <summary>
    /// Returns true without touching either key, so GruppenNr and BenutzerNr have to be assigned
    /// before the row is saved; no number is looked up in the database.
    /// </summary>
    public override bool QueryNewKey()
    {
      return true;
    }

    #endregion
  }
}
