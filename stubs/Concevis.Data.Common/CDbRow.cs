// Stand-in for the ConcEVis data framework, written from this project's callers in src/: one row of a table,
// with its insert, update and optimistic locking.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Concevis.Data.Common.Entities;

namespace Concevis.Data.Common
{
    public class CDbRow
    {
        private readonly string m_sTableName;
        private readonly List<CDbValue> m_dataValues = new List<CDbValue>();
        private string m_sLockUserAttribute = string.Empty;
        private string m_sLockDateAttribute = string.Empty;

        internal CDbRow(string sTableName, string sKeyName, CDbColumnDescriptorBase[] dbColumnDescriptors)
        {
            m_sTableName = sTableName;
            foreach (CDbColumnDescriptorBase descriptor in dbColumnDescriptors)
            {
                CDbValue dbValue = CDbValue.Create(descriptor.Name, descriptor.ValueType);
                dbValue.IsIdentity = descriptor.ColumnType == CDbColumnDescriptorBase.eColumnType.eIdentityKey;
                if (descriptor.ColumnType == CDbColumnDescriptorBase.eColumnType.ePrimaryKey || dbValue.IsIdentity || SameName(descriptor.Name, sKeyName))
                    DbKey.AddKeyElement(dbValue);
                else
                    m_dataValues.Add(dbValue);
            }
        }

        public CDbKey DbKey { get; } = new CDbKey();
        public CDbObjectFactory DbObjectFactory { get; set; }

        internal static string Unqualified(string sName)
        {
            return sName.Substring(sName.LastIndexOf('.') + 1);
        }

        internal static bool SameName(string sName1, string sName2)
        {
            return Unqualified(sName1) == Unqualified(sName2);
        }

        /// <summary>The value of that name, key or data; a "table." qualifier is ignored. Null where the row has none.</summary>
        public CDbValue GetDbValue(string sName)
        {
            return DbKey.Values.Find(v => SameName(v.Name, sName)) ?? m_dataValues.Find(v => SameName(v.Name, sName));
        }

        public string GetString(string sName)
        {
            return Convert.ToString(GetDbValue(sName).Value, CultureInfo.InvariantCulture) ?? string.Empty;
        }

        public CDbValue AddDataElement(string sName, Type valueType, bool bReadOnly)
        {
            CDbValue dbValue = GetDbValue(sName);
            if (dbValue == null)
            {
                dbValue = CDbValue.Create(sName, valueType);
                dbValue.IsReadOnly = bReadOnly;
                m_dataValues.Add(dbValue);
            }
            return dbValue;
        }

        public bool InsertDb(DbTransaction dbTransaction)
        {
            CDbValue insDat = GetDbValue("ins_dat");
            if (insDat != null && insDat.IsNull)
                insDat.Value = DateTime.Now; // automatisch bei Insert gesetzt

            List<CDbValue> written = DbKey.Values.Concat(m_dataValues).Where(v => !v.IsIdentity && !v.IsReadOnly).ToList();
            string sQuery = $"INSERT INTO {m_sTableName} ({string.Join(", ", written.Select(v => Unqualified(v.Name)))})"
                            + $" VALUES ({string.Join(", ", written.Select((v, i) => "@p" + i))})";
            bool bSucceeded = CreateCommand(dbTransaction, sQuery, written).ExecuteNonQuery() == 1;

            CDbValue identity = DbKey.Values.Find(v => v.IsIdentity);
            if (bSucceeded && identity != null)
                identity.Value = identity.FromDb(DbObjectFactory.CreateCommand("SELECT last_insert_rowid()", dbTransaction).ExecuteScalar());
            return bSucceeded;
        }

        public bool UpdateDb(DbTransaction dbTransaction)
        {
            CDbValue lockDate = GetDbValue(m_sLockDateAttribute);
            if (lockDate != null)
                lockDate.Value = DateTime.Now;

            List<CDbValue> written = m_dataValues.Where(v => !v.IsReadOnly).ToList();
            if (written.Count == 0)
                written = DbKey.Values; // nur Schlüssel: der Update schreibt sie unverändert
            string sQuery = $"UPDATE {m_sTableName} SET {string.Join(", ", written.Select((v, i) => Unqualified(v.Name) + " = @p" + i))}"
                            + WhereKey(written.Count);
            return CreateCommand(dbTransaction, sQuery, written.Concat(DbKey.Values)).ExecuteNonQuery() == 1;
        }

        public void EnableOptimisticLocking(string sUserAttribute, string sDateAttribute)
        {
            m_sLockUserAttribute = sUserAttribute ?? string.Empty;
            m_sLockDateAttribute = sDateAttribute ?? string.Empty;
        }

        /// <summary>
        /// True where the stored user or date attribute differs from this row's, or the row is gone.
        /// </summary>
        public bool IsLocked(DbTransaction dbTransaction)
        {
            List<CDbValue> compared = new[] { m_sLockUserAttribute, m_sLockDateAttribute }
                .Select(GetDbValue).Where(v => v != null).ToList();
            if (compared.Count == 0)
                return false;

            string sQuery = $"SELECT {string.Join(", ", compared.Select(v => Unqualified(v.Name)))} FROM {m_sTableName}" + WhereKey(0);
            using (DbDataReader reader = CreateCommand(dbTransaction, sQuery, DbKey.Values).ExecuteReader())
            {
                if (!reader.Read())
                    return true;
                for (int i = 0; i < compared.Count; i++)
                {
                    if (!compared[i].Matches(reader.GetValue(i)))
                        return true;
                }
            }
            return false;
        }

        private string WhereKey(int nFirstParameter)
        {
            return " WHERE " + string.Join(" AND ", DbKey.Values.Select((v, i) => Unqualified(v.Name) + " = @p" + (nFirstParameter + i)));
        }

        private DbCommand CreateCommand(DbTransaction dbTransaction, string sQuery, IEnumerable<CDbValue> parameters)
        {
            DbCommand dbCommand = DbObjectFactory.CreateCommand(sQuery, dbTransaction);
            int i = 0;
            foreach (CDbValue dbValue in parameters)
            {
                DbParameter dbParameter = dbCommand.CreateParameter();
                dbParameter.ParameterName = "@p" + i++;
                dbParameter.Value = dbValue.ToDb();
                dbCommand.Parameters.Add(dbParameter);
            }
            return dbCommand;
        }
    }
}
