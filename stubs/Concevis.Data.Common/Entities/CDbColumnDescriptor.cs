// Stand-in for the ConcEVis data framework, written from this project's callers in src/: the column descriptors.
using System;

namespace Concevis.Data.Common.Entities
{
    public abstract class CDbColumnDescriptorBase
    {
        /// <summary>
        /// The kind of a column. The entity files name each kind under several names.
        /// </summary>
        public enum eColumnType
        {
            // 0: part of the primary key
            Regular = 0, COMBIKEY = 0, ePrimaryKey = 0, PrimaryKey = 0, MasterKey = 0, TablePrimaryKey = 0, FULL = 0, dbMasterProp = 0, Key = 0,
            // 1: primary key that the database assigns on insert
            KEY = 1,
            // 2: mandatory value
            Regular_NotNull = 2, VALUE = 2, eMandatory = 2, eRequired = 2, ForeignKey = 2, TableMember = 2, MINIMUM = 2, dbImmutable = 2, ProtectedAsObject = 2,
            // 3: nullable value
            NoUpdate_NotNull = 3, PCNULL = 3, eNormal = 3, eNotRequired = 3, NullableAttribute = 3, Nullable = 3, TableMemberNullable = 3, COMPACT = 3, dbImmutableMasterProp = 3, ProtectedAndValidation = 3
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
