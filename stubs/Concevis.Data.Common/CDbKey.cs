// Stand-in for the ConcEVis data framework, written from this project's callers in src/: the key values of a row.
using System.Collections.Generic;

namespace Concevis.Data.Common
{
    public class CDbKey
    {
        internal List<CDbValue> Values { get; } = new List<CDbValue>();

        /// <summary>True where the database assigns the key on insert.</summary>
        public bool IsIdentity => Values.Exists(v => v.IsIdentity);

        public void AddKeyElement(CDbValue dbValue)
        {
            Values.Add(dbValue);
        }

        public void RemoveKeyElement(string sName)
        {
            Values.RemoveAll(v => CDbRow.SameName(v.Name, sName));
        }
    }
}
