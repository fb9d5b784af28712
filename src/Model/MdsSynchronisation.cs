/*
 * Maps mds_synchronisation, one row per collection with its code, name, last update text and
 * estimated size, keyed by mds_synchronisation_id. Properties go through the inherited GetDbValue,
 * and the class defines no QueryNewKey of its own.
 */
namespace SOSTAT.Entities.Model
{
  using System;
  using Concevis.Data.Common;
  using Concevis.Data.Common.Entities;

  public class MdsSynchronisation : CEntityBase
  {
    #region Private static members

    protected static string s_sTableName = "mds_synchronisation";
    protected static string s_sKeyName = "mds_synchronisation_id";

    /// <summary>
    /// mds_synchronisation_id is the primary key, and each of the four other columns is declared
    /// required.
    /// </summary>
    protected static CDbColumnDescriptorBase[] s_dbColumnDescriptors = new CDbColumnDescriptorBase[]
      {
        new CDbColumnDescriptorInt32("mds_synchronisation_id", CDbColumnDescriptorBase.eColumnType.ePrimaryKey)
        , new CDbColumnDescriptorString("collection_code", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 128)
        , new CDbColumnDescriptorString("collection_name", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 128)
        , new CDbColumnDescriptorString("last_update", CDbColumnDescriptorBase.eColumnType.eRequired, 0, 20)
        , new CDbColumnDescriptorInt32("estimated_size", CDbColumnDescriptorBase.eColumnType.eRequired)
      };
    #endregion

    #region Public static properties

    public static string StaticTableName { get { return s_sTableName; } }
    public static string StaticKeyName { get { return s_sKeyName; } }
    public static string StaticAttributes { get { return StaticGetAttributes(s_dbColumnDescriptors); } }

    #endregion

    #region Constructors

    public MdsSynchronisation()
      : base(s_sTableName, s_sKeyName, s_dbColumnDescriptors)
    {
    }

    #endregion

    #region Public properties

    public Int32 MdsSynchronisationId
    {
      get { return (Int32)(GetDbValue("mds_synchronisation_id").Value); }
      set { GetDbValue("mds_synchronisation_id").Value = value; }
    }

    public String CollectionCode
    {
      get { return (String)(GetDbValue("collection_code").Value); }
      set { GetDbValue("collection_code").Value = value; }
    }

    public String CollectionName
    {
      get { return (String)(GetDbValue("collection_name").Value); }
      set { GetDbValue("collection_name").Value = value; }
    }

    /// <summary>
    /// last_update is kept as a string rather than a DateTime, so this class does no parsing or
    /// format check. Whatever text is assigned is what gets stored and read back.
    /// </summary>
    public String LastUpdate
    {
      get { return (String)(GetDbValue("last_update").Value); }
      set { GetDbValue("last_update").Value = value; }
    }

    /// <summary>
    /// Required integer read with a non-nullable Int32 cast, so the stored value must be an Int32
    /// for the read to succeed.
    /// </summary>
    public Int32 EstimatedSize
    {
      get { return (Int32)(GetDbValue("estimated_size").Value); }
      set { GetDbValue("estimated_size").Value = value; }
    }

    #endregion
  }
}
