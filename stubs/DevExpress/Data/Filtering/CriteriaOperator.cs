// Stand-in for DevExpress (DevExpress.Data.Filtering), written from this project's callers: criteria objects
// whose ToString() gives the filter text that a grid's ActiveFilterString applies.
using System;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Less, GreaterOrEqual }

    public enum GroupOperatorType { And }

    public abstract class CriteriaOperator
    {
        /// <summary>Value as a criteria literal: 'text', #yyyy-MM-dd#, invariant numbers, True/False, null.</summary>
        internal static string FormatValue(object value)
        {
            if (value == null || value is DBNull) return "null";
            if (value is string s) return "'" + s.Replace("'", "''") + "'";
            if (value is bool b) return b ? "True" : "False";
            if (value is DateTime d)
                return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
            if (value is Enum || !(value is IFormattable)) return FormatValue(value.ToString());
            return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        private static readonly string[] symbols = { "<", ">=" };

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
        {
            PropertyName = propertyName;
            Value = value;
            OperatorType = type;
        }

        public string PropertyName { get; }
        public object Value { get; }
        public BinaryOperatorType OperatorType { get; }

        public override string ToString()
        {
            return "[" + PropertyName + "] " + symbols[(int)OperatorType] + " " + FormatValue(Value);
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = operands.Where(o => !ReferenceEquals(o, null)).ToArray();
        }

        public GroupOperatorType OperatorType { get; }
        public CriteriaOperator[] Operands { get; }

        /// <summary>Operands joined with And/Or; nested groups are put in brackets.</summary>
        public override string ToString()
        {
            return string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ",
                Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString()));
        }
    }
}
