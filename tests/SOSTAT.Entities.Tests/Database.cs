/*
 * Builds a fresh in-memory SQLite database for the entity tests and wraps the steps a test takes
 * with it. Create opens a new connection and, unless asked not to, runs the schema script through
 * Rows. Save opens a transaction through the factory so that the factory's commands join it, saves
 * the entity and commits. Rows and Value read results back with plain SQL on the same connection.
 * Filled and Static use reflection to fill an entity the way a form would and to read its static
 * metadata.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Reflection;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;
using Xunit;

namespace SOSTAT.Entities.Tests
{
    /// <summary>
    /// A new SQLite database made from src/Schema/sostat.sql, and the steps a caller takes with it.
    /// </summary>
    internal static class Database
    {
        public static CDbObjectFactory Create(bool bWithSchema = true)
        {
            // A ":memory:" SQLite database lives only as long as its connection, so each call
            // starts empty and disposing the factory discards everything written to it.
            CDbObjectFactory dbObjectFactory = new CDbObjectFactory("Data Source=:memory:");
            if (bWithSchema)
                Rows(dbObjectFactory, File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "Schema", "sostat.sql")));
            return dbObjectFactory;
        }

        /// <summary>Saves the entity in a transaction opened through the factory, and commits.</summary>
        public static bool Save(CDbObjectFactory dbObjectFactory, CEntityBase entity, bool bUseOptimisticLocking = false)
        {
            // BeginTransaction also stores the transaction in the factory, so commands the entity
            // creates without naming a transaction still run inside this one.
            using (DbTransaction dbTransaction = dbObjectFactory.BeginTransaction())
            {
                bool bSucceeded = entity.Save(dbObjectFactory, dbTransaction, bUseOptimisticLocking);
                // Commit runs even when Save returned false, so the test can keep using the
                // factory afterwards. An exception skips the commit, and disposing the transaction
                // then rolls it back.
                dbTransaction.Commit();
                return bSucceeded;
            }
        }

        /// <summary>The rows that plain SQL reads, NULL as null.</summary>
        public static List<object[]> Rows(CDbObjectFactory dbObjectFactory, string sQuery)
        {
            List<object[]> rows = new List<object[]>();
            // The command is made on the connection directly, not through the factory, so the SQL
            // runs exactly as written, without the ISNULL rewriting the factory applies.
            using (DbCommand dbCommand = dbObjectFactory.Connection.CreateCommand())
            {
                dbCommand.CommandText = sQuery;
                using (DbDataReader reader = dbCommand.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        for (int i = 0; i < row.Length; i++)
                            row[i] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public static object Value(CDbObjectFactory dbObjectFactory, string sQuery)
        {
            // Assert.Single fails the test unless the query returns exactly one row; the result is
            // that row's first column.
            return Assert.Single(Rows(dbObjectFactory, sQuery))[0];
        }

        /// <summary>Sets every property of the entity but InsDat, as a caller fills a form.</summary>
        public static T Filled<T>(T entity)
        {
            // DeclaredOnly limits the loop to properties the entity class itself declares, leaving
            // inherited ones such as KeyName alone.
            foreach (PropertyInfo property in entity.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (!property.CanWrite || property.Name == "InsDat")
                    continue;
                Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // Each settable property gets a fixed non-empty value: an int or int? gets 1, a
                // double 1.5, a string "1" and a DateTime 31 January 2020. Any other type is given
                // null.
                object value = type == typeof(int) ? 1 : type == typeof(double) ? 1.5 : type == typeof(string) ? "1"
                    : type == typeof(DateTime) ? new DateTime(2020, 1, 31) : (object)null;
                property.SetValue(entity, value);
            }
            return entity;
        }

        public static string Static(Type entityType, string sName)
        {
            // Reads a public static property by name, such as StaticTableName. A name the type
            // lacks makes GetProperty return null, and the GetValue call then throws.
            return (string)entityType.GetProperty(sName, BindingFlags.Public | BindingFlags.Static).GetValue(null);
        }
    }
}
