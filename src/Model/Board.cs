/*
 * Holds one row of the board table as typed properties over its nine columns. The columns are
 * registered with CEntityBase through the descriptor array and accessed through the inherited
 * GetDbValue rather than m_dbRow directly. The key column board_id is declared as an identity key,
 * and unlike the user and group classes this class does not override QueryNewKey.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class Board : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "board";
    protected static string s_sKeyName = "board_id";

    /// <summary>
    /// board_id is the only key. export_id, export_date_time, erhebungsperiode and plausiversion
    /// are declared required, and dateiname, board_art_id, board_status_id and rueckmeldung are not
    /// required.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("board_id", CDbColumnDescriptorBase.eColumnType.eIdentityKey)
        , new CDbColumnDescriptorString("export_id", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 24)
        , new CDbColumnDescriptorDateTime("export_date_time", CDbColumnDescriptorBase.eColumnType.eRequired)
        , new CDbColumnDescriptorDateTime("erhebungsperiode", CDbColumnDescriptorBase.eColumnType.eRequired)
        , new CDbColumnDescriptorString("dateiname", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 64)
        , new CDbColumnDescriptorString("plausiversion", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 64)
        , new CDbColumnDescriptorInt32("board_art_id", CDbColumnDescriptorBase.eColumnType.eNotRequired)
        , new CDbColumnDescriptorInt32("board_status_id", CDbColumnDescriptorBase.eColumnType.eNotRequired)
        , new CDbColumnDescriptorString("rueckmeldung", CDbColumnDescriptorBase.eColumnType.eNotRequired, 0, 2048)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public Board()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public int BoardId
    {
      // This is an unboxing cast to Int32, so the stored value must be an Int32 for the read to
      // succeed.
      get { return (Int32)(GetDbValue("board_id").Value); }
      set { GetDbValue("board_id").Value = value; }
    }

    public String ExportId
    {
      get { return (String)(GetDbValue("export_id").Value); }
      set { GetDbValue("export_id").Value = value; }
    }

    public DateTime ExportDateTime
    {
      get { return (DateTime)(GetDbValue("export_date_time").Value); }
      set { GetDbValue("export_date_time").Value = value; }
    }

    public DateTime Erhebungsperiode
    {
      get { return (DateTime)(GetDbValue("erhebungsperiode").Value); }
      set { GetDbValue("erhebungsperiode").Value = value; }
    }

    public String Dateiname
    {
      get { return (String)(GetDbValue("dateiname").Value); }
      set { GetDbValue("dateiname").Value = value; }
    }

    public String PlausiVersion
    {
      get { return (String)(GetDbValue("plausiversion").Value); }
      set { GetDbValue("plausiversion").Value = value; }
    }

    /// <summary>
    /// Nullable because board_art_id is not required: casting a null Value to Int32? yields null
    /// instead of failing, so an unset value reads as null.
    /// </summary>
    public Int32? BoardArtId
    {
      get { return (Int32?)(GetDbValue("board_art_id").Value); }
      set { GetDbValue("board_art_id").Value = value; }
    }

    /// <summary>
    /// Uses the same nullable pattern as BoardArtId for the optional board_status_id column.
    /// </summary>
    public Int32? BoardStatusId
    {
      get { return (Int32?)(GetDbValue("board_status_id").Value); }
      set { GetDbValue("board_status_id").Value = value; }
    }

    public String Rueckmeldung
    {
      get { return (String)(GetDbValue("rueckmeldung").Value); }
      set { GetDbValue("rueckmeldung").Value = value; }
    }

    #endregion
  }
}
