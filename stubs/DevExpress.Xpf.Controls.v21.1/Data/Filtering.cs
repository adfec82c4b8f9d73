// Stand-in for DevExpress filter criteria (DevExpress.Data.Filtering): a criterion tells whether
// a row fits. BinaryOperator holds when the row's named property (a dotted path reaches a property
// of a property) equals the value (an enum and its number count as equal); CriteriaOperator.Or holds when either side does.
using System;
using System.ComponentModel;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public abstract bool Fit(object row);

        public static CriteriaOperator Or(CriteriaOperator left, CriteriaOperator right)
        {
            return new OrOperator(left, right);
        }

        private sealed class OrOperator : CriteriaOperator
        {
            private readonly CriteriaOperator _left;
            private readonly CriteriaOperator _right;

            public OrOperator(CriteriaOperator left, CriteriaOperator right)
            {
                _left = left;
                _right = right;
            }

            public override bool Fit(object row)
            {
                return (_left != null && _left.Fit(row)) || (_right != null && _right.Fit(row));
            }
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        private readonly string _propertyName;
        private readonly object _value;

        public BinaryOperator(string propertyName, object value)
        {
            _propertyName = propertyName;
            _value = value;
        }

        public override bool Fit(object row)
        {
            if (row == null)
            {
                return false;
            }
            object actual = row;
            foreach (string name in _propertyName.Split('.'))
            {
                actual = actual == null ? null : TypeDescriptor.GetProperties(actual)[name]?.GetValue(actual);
            }
            if (Equals(actual, _value))
            {
                return true;
            }
            return IsNumber(actual) && IsNumber(_value) && Convert.ToInt64(actual) == Convert.ToInt64(_value);
        }

        private static bool IsNumber(object value)
        {
            return value is Enum || value is int || value is long || value is short || value is byte;
        }
    }
}
