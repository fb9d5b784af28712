/*
 * Maps the etappe table, where each row holds an etappe_nr within a phase_nr of a board_id plus a
 * required integer status. Every property reads its column through the inherited GetDbValue, and
 * the class adds no key generation of its own.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class Etappe : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "etappe";
    protected static string s_sKeyName = "etappe_nr";

    /// <summary>
    /// board_id, phase_nr and etappe_nr together make up the primary key, so the same etappe_nr can
    /// recur under another board or phase. The key name passed to the base names etappe_nr only.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("board_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("phase_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("etappe_nr", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("etappe_status", CDbColumnDescriptorBase.eColumnType.eRequired)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public Etappe()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 BoardId
    {
      get { return (Int32)(GetDbValue("board_id").Value); }
      set { GetDbValue("board_id").Value = value; }
    }

    public Int32 PhaseNr
    {
      get { return (Int32)(GetDbValue("phase_nr").Value); }
      set { GetDbValue("phase_nr").Value = value; }
    }

    public Int32 EtappeNr
    {
      get { return (Int32)(GetDbValue("etappe_nr").Value); }
      set { GetDbValue("etappe_nr").Value = value; }
    }

    public Int32 EtappeStatus
    {
      // etappe_status is required, so it is read with a non-nullable Int32 cast, unlike the
      // optional columns in Board.
      get { return (Int32)(GetDbValue("etappe_status").Value); }
      set { GetDbValue("etappe_status").Value = value; }
    }

    #endregion
  }
}
