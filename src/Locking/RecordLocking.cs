/*
 * Plain property bag for one lock entry on a table row: user and database-user names, table name,
 * a string GUID, three integer ids and an insert time.
 */
using System;

namespace SOSTAT.Entities.Locking
{
    public class RecordLocking
    {
        public string Username { get; set; }
        public string DbUsername { get; set; }
        public string TableName { get; set; }
        public string Guid { get; set; }

        public int Id1 { get; set; }
        public int Id2 { get; set; }
        public int Id3 { get; set; }

        public DateTime InsDat { get; set; }
    }
}
