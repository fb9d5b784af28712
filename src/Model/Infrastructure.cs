/*
 * Plain data holder for a client environment: ids, machine and Windows user, program, database and
 * SQL Server versions, operating systems, and sedex adapter paths and URL. It has no database
 * mapping of its own, and its hash code summarizes part of these values.
 */
namespace SOSTAT.Entities.Model
{
  using Concevis.Data.Common.Entities;
  using Concevis.Data.Common;

  public class Infrastructure
  {
    public int BenutzerId { get; set; }
    public int SozialleistungstraegerId { get; set; }
   
    public string ComputerName { get; set; }
    public string WindowsUser { get; set; }
    
    public string ProgramVersion { get; set; }
    public string DatabaseVersion { get; set; }
    public string FFSVersion { get; set; }
    public string SqlServerName { get; set; }
    public string ServerOS { get; set; }
    public string SqlServerVersion { get; set; }
    public string ClientOS { get; set; }
    public string SedexAsyncHome { get; set; }
    public string SedexAsyncInbox { get; set; }
    public string SedexAsyncOutbox { get; set; }
    public string SedexAsyncReceipt { get; set; }
    public string SedexSyncBaseUrl { get; set; }
    public string SedexAdapterVersion { get; set; }


    /// <summary>
    /// Hashes an anonymous object built from fourteen of the seventeen properties, and anonymous
    /// types combine their members' hash codes by value. BenutzerId, ComputerName and WindowsUser
    /// are left out, so two instances that differ only in those three get the same hash.
    /// </summary>
    public override int GetHashCode()
    {
      return new
      {
        this.SqlServerName,
        this.ClientOS,
        this.ServerOS,
        this.SqlServerVersion,
        this.FFSVersion,
        this.ProgramVersion,
        this.DatabaseVersion,
        this.SozialleistungstraegerId,
        this.SedexAsyncHome,
        this.SedexAsyncInbox,
        this.SedexAsyncOutbox,
        this.SedexAsyncReceipt,
        this.SedexSyncBaseUrl,
        this.SedexAdapterVersion
      }.GetHashCode();
    }
  }
}
