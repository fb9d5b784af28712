// Stand-in for the ConcEVis data framework, written from this project's callers in src/: the column descriptors.
using System;

namespace Concevis.Data.Common.Entities
{
    public abstract class CDbColumnDescriptorBase
    {
        /// <summary>
        /// The kind of a column.
        /// </summary>
        public enum eColumnType
        {
            // part of the primary key
            ePrimaryKey = 0,
            // primary key that the database assigns on insert
            eIdentityKey = 1,
            // mandatory value
            eRequired = 2,
            // nullable value
            eNotRequired = 3
        }

        protected CDbColumnDescriptorBase(string sName, eColumnType columnType, Type valueType)
        {
            Name = sName;
            ColumnType = columnType;
            ValueType = valueType;
        }

        internal string Name { get; }
        internal eColumnType ColumnType { get; }
        internal Type ValueType { get; }
    }

    public class CDbColumnDescriptorInt32 : CDbColumnDescriptorBase
    {
        public CDbColumnDescriptorInt32(string sName, eColumnType columnType, int? nMin = null, int? nMax = null, int? nDefault = null)
            : base(sName, columnType, typeof(int))
        {
        }
    }

    public class CDbColumnDescriptorDouble : CDbColumnDescriptorBase
    {
        public CDbColumnDescriptorDouble(string sName, eColumnType columnType, double? dMin = null, double? dMax = null, double? dDefault = null)
            : base(sName, columnType, typeof(double))
        {
        }
    }

    public class CDbColumnDescriptorDateTime : CDbColumnDescriptorBase
    {
        public CDbColumnDescriptorDateTime(string sName, eColumnType columnType, DateTime? dtMin = null, DateTime? dtMax = null, DateTime? dtDefault = null)
            : base(sName, columnType, typeof(DateTime))
        {
        }
    }

    public class CDbColumnDescriptorString : CDbColumnDescriptorBase
    {
        public CDbColumnDescriptorString(string sName, eColumnType columnType, int nMinLength, int nMaxLength, string sDefault = null)
            : base(sName, columnType, typeof(string))
        {
        }
    }
}
