/*
 * Maps board_sh_dossier, whose rows link a board_id to a version and an sh_dossier_id. All three
 * columns form the primary key and the table holds no other fields, so each property is part of
 * the key.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class BoardShDossier : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "board_sh_dossier";
    /// <summary>
    /// The key name handed to the base names board_id alone, while the descriptors mark all three
    /// columns as primary key. A row is therefore identified only by the full triple, and one board
    /// can appear with several version and dossier combinations.
    /// </summary>
    protected static string s_sKeyName = "board_id";

    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("board_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("version", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorInt32("sh_dossier_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public BoardShDossier()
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

    public Int32 Version
    {
      get { return (Int32)(GetDbValue("version").Value); }
      set { GetDbValue("version").Value = value; }
    }

    public Int32 ShDossierId
    {
      get { return (Int32)(GetDbValue("sh_dossier_id").Value); }
      set { GetDbValue("sh_dossier_id").Value = value; }
    }

    #endregion
  }
}
