/*
 * Base for entities that track insertion through ins_dat. IsNew treats an empty ins_dat as an
 * unsaved row, and Save inserts or updates to match.
 */
using System.Data.Common;
using Concevis.Data.Common;
using Concevis.Data.Common.Entities;

namespace SOSTAT.Entities.Model
{
	public class SostatEntityBase : CEntityBase
	{
		protected SostatEntityBase(string sTableName, string sKeyName, CDbColumnDescriptorBase[] dbColumnDescriptors) : base(sTableName, sKeyName, dbColumnDescriptors)
		{
		}

		public bool IsNew => m_dbRow.GetDbValue("ins_dat").IsNull;

		public override bool Save(CDbObjectFactory dbObjectFactory, DbTransaction dbTransaction, bool bUseOptimisticLocking)
		{
			//SDB10212	19Dec2016 (1.1.10.0) Auch wenn alle cCheckPoints ok sind, sollte bSucceeded false bleiben, wenn der Update gar nicht erst erfolgt.
			//cf. auch SDB10216
			bool bSucceeded = false;

			m_dbRow.DbObjectFactory = dbObjectFactory;
			if (IsNew)
			{
				// An insert needs a key: an identity key, a key column already set, or one
				// supplied by QueryNewKey. If none of these holds, nothing runs.
				if (m_dbRow.DbKey.IsIdentity || !GetDbValue(KeyName).IsNull || QueryNewKey())
					bSucceeded = m_dbRow.InsertDb(dbTransaction);
			}
			else
			{
				bool bDbRowIsLocked = false;
				if (bUseOptimisticLocking)
				{
					m_dbRow.EnableOptimisticLocking(OptimisticLockingUserAttribute, OptimisticLockingDateAttribute);
					bDbRowIsLocked = m_dbRow.IsLocked(dbTransaction);
				}

				// With locking enabled, a row found locked skips the update.
				if (!bDbRowIsLocked)
					bSucceeded = m_dbRow.UpdateDb(dbTransaction);
			}

			return bSucceeded;
		}

		public string GetDbRowValue(string sFieldname)
		{
			return m_dbRow.GetString(sFieldname);
		}
	}
}
