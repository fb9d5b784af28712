/*
 * Maps sh_auszahlung_monat rows, each identified by a monat_id, an sh_dossier_id and a version,
 * with a plausi flag, an optional insertion date and an optional amount. It derives from
 * SostatEntityBase rather than CEntityBase, but passes the same table name, key name and
 * descriptor triple to its base constructor. Like Benutzer, it reads its columns through m_dbRow.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class ShAuszahlungMonat : SostatEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "sh_auszahlung_monat";
    protected static string s_sKeyName = "sh_auszahlung_monat.monat_id";

    /// <summary>
    /// The three key columns carry the table prefix both here and in the property accessors, so
    /// those strings must match exactly. b_plausiproblem, ins_dat and betrag are unprefixed.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("sh_auszahlung_monat.monat_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("sh_auszahlung_monat.sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("sh_auszahlung_monat.version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("b_plausiproblem", CDbColumnDescriptorBase.eColumnType.eRequired)
        , new CDbColumnDescriptorDateTime("ins_dat", CDbColumnDescriptorBase.eColumnType.eNotRequired)
        , new CDbColumnDescriptorDouble("betrag", CDbColumnDescriptorBase.eColumnType.eNotRequired)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public ShAuszahlungMonat()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 MonatId
    {
      get { return (Int32)(m_dbRow.GetDbValue("sh_auszahlung_monat.monat_id").Value); }
      set { m_dbRow.GetDbValue("sh_auszahlung_monat.monat_id").Value = value; }
    }

    public Int32 ShDossierId
    {
      get { return (Int32)(m_dbRow.GetDbValue("sh_auszahlung_monat.sh_dossier_id").Value); }
      set { m_dbRow.GetDbValue("sh_auszahlung_monat.sh_dossier_id").Value = value; }
    }

    public Int32 Version
    {
      get { return (Int32)(m_dbRow.GetDbValue("sh_auszahlung_monat.version").Value); }
      set { m_dbRow.GetDbValue("sh_auszahlung_monat.version").Value = value; }
    }

    /// <summary>
    /// The column is mapped as Int32, so the flag is read and written as a number, not a bool.
    /// </summary>
    public Int32 Plausiproblem
    {
      get { return (Int32)(m_dbRow.GetDbValue("b_plausiproblem").Value); }
      set { m_dbRow.GetDbValue("b_plausiproblem").Value = value; }
    }

    /// <summary>
    /// Nullable because ins_dat is not required; a null column value reads as null.
    /// </summary>
    public DateTime? InsDat
    {
      get { return (DateTime?)(m_dbRow.GetDbValue("ins_dat").Value); }
      set { m_dbRow.GetDbValue("ins_dat").Value = value; }
    }

    /// <summary>
    /// Double? so a missing betrag reads as null rather than 0.
    /// </summary>
    public Double? Betrag
    {
      get { return (Double?)(m_dbRow.GetDbValue("betrag").Value); }
      set { m_dbRow.GetDbValue("betrag").Value = value; }
    }

    #endregion
  }
}
