// Stand-in for the ConcEVis data framework, written from this project's callers in src/: the base of every entity.
using System.Data.Common;
using System.Linq;

namespace Concevis.Data.Common.Entities
{
    public class CEntityBase
    {
        protected CDbRow m_dbRow;
        protected bool m_bModified;
        private bool m_bInserted;

        protected CEntityBase(string sTableName, string sKeyName, CDbColumnDescriptorBase[] dbColumnDescriptors)
        {
            KeyName = sKeyName;
            m_dbRow = new CDbRow(sTableName, sKeyName, dbColumnDescriptors);
        }

        public string KeyName { get; }
        public CDbKey DbKey => m_dbRow.DbKey;

        protected virtual string OptimisticLockingUserAttribute => string.Empty;
        protected virtual string OptimisticLockingDateAttribute => "ins_dat";

        /// <summary>The unqualified column names, comma-separated, in declared order.</summary>
        public static string StaticGetAttributes(CDbColumnDescriptorBase[] dbColumnDescriptors)
        {
            return string.Join(",", dbColumnDescriptors.Select(d => CDbRow.Unqualified(d.Name)));
        }

        public CDbValue GetDbValue(string sName)
        {
            return m_dbRow.GetDbValue(sName);
        }

        /// <summary>Sets a new key; here none can be had.</summary>
        public virtual bool QueryNewKey()
        {
            return false;
        }

        /// <summary>Inserts the row until this object has inserted it, then updates it.</summary>
        public virtual bool Save(CDbObjectFactory dbObjectFactory, DbTransaction dbTransaction, bool bUseOptimisticLocking)
        {
            m_dbRow.DbObjectFactory = dbObjectFactory;
            if (!m_bInserted)
            {
                if (DbKey.IsIdentity || !GetDbValue(KeyName).IsNull || QueryNewKey())
                    m_bInserted = m_dbRow.InsertDb(dbTransaction);
                return m_bInserted;
            }

            if (bUseOptimisticLocking)
            {
                m_dbRow.EnableOptimisticLocking(OptimisticLockingUserAttribute, OptimisticLockingDateAttribute);
                if (m_dbRow.IsLocked(dbTransaction))
                    return false;
            }
            return m_dbRow.UpdateDb(dbTransaction);
        }
    }
}
