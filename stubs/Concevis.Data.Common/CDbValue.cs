// Stand-in for the ConcEVis data framework, written from this project's callers in src/: one value of a row.
using System;
using System.Globalization;

namespace Concevis.Data.Common
{
    public class CDbValue
    {
        protected internal CDbValue(string sName, Type valueType)
        {
            Name = sName;
            ValueType = valueType;
        }

        public string Name { get; }
        public object Value { get; set; }
        public bool IsNull => Value == null;

        internal Type ValueType { get; }
        internal bool IsIdentity { get; set; }
        internal bool IsReadOnly { get; set; }

        internal static CDbValue Create(string sName, Type valueType)
        {
            return valueType == typeof(DateTime) ? new CDbValueDateTime(sName) : new CDbValue(sName, valueType);
        }

        /// <summary>The value as it is written to the database.</summary>
        internal virtual object ToDb()
        {
            return Value ?? DBNull.Value;
        }

        /// <summary>A value read from the database, turned into this value's type.</summary>
        internal virtual object FromDb(object oDbValue)
        {
            return oDbValue == null || oDbValue is DBNull ? null : Convert.ChangeType(oDbValue, ValueType, CultureInfo.InvariantCulture);
        }

        internal bool Matches(object oDbValue)
        {
            return Equals(FromDb(ToDb()), FromDb(oDbValue));
        }
    }

    public class CDbValueInt32 : CDbValue
    {
        public CDbValueInt32(string sName, int nValue) : base(sName, typeof(int))
        {
            Value = nValue;
        }
    }

    public class CDbValueDateTime : CDbValue
    {
        public enum DtFormat
        {
            DATETIMEFORMAT_DEFAULT,
            DATETIMEFORMAT_NO_MS
        }

        public CDbValueDateTime(string sName) : base(sName, typeof(DateTime))
        {
        }

        public DtFormat DateTimeFormat { get; set; }

        internal override object ToDb()
        {
            return Value is DateTime dt ? WithFormat(dt) : base.ToDb();
        }

        internal override object FromDb(object oDbValue)
        {
            object oValue = base.FromDb(oDbValue);
            return oValue is DateTime dt ? WithFormat(dt) : oValue;
        }

        private DateTime WithFormat(DateTime dt)
        {
            return DateTimeFormat == DtFormat.DATETIMEFORMAT_NO_MS ? dt.AddTicks(-(dt.Ticks % TimeSpan.TicksPerSecond)) : dt;
        }
    }
}
