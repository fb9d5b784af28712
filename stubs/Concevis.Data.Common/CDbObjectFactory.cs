// Stand-in for the host's part of the ConcEVis data framework, written from this project's callers in src/:
// it opens the database, SQLite standing in for SQL Server.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace Concevis.Data.Common
{
    public class CDbObjectFactory : IDisposable
    {
        private readonly SqliteConnection m_connection;
        private DbTransaction m_dbTransaction;

        public CDbObjectFactory(string sConnectionString)
        {
            m_connection = new SqliteConnection(sConnectionString);
            m_connection.Open();
        }

        public DbConnection Connection => m_connection;

        /// <summary>Every command made through the factory joins this transaction while it is open.</summary>
        public DbTransaction BeginTransaction()
        {
            m_dbTransaction = m_connection.BeginTransaction();
            return m_dbTransaction;
        }

        /// <summary>A command on the connection; T-SQL's ISNULL(a, b) becomes SQLite's IFNULL(a, b).</summary>
        internal DbCommand CreateCommand(string sQuery, DbTransaction dbTransaction)
        {
            DbCommand dbCommand = m_connection.CreateCommand();
            dbCommand.CommandText = Regex.Replace(sQuery, @"\bISNULL\s*\(", "IFNULL(", RegexOptions.IgnoreCase);
            dbCommand.Transaction = dbTransaction ?? (m_dbTransaction?.Connection != null ? m_dbTransaction : null);
            return dbCommand;
        }

        public void Dispose()
        {
            m_connection.Dispose();
        }
    }
}
