// Stands in for the Infragistics WPF controls (namespace Infragistics.Windows.Controls): the filter conditions of the grids.
using System;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Infragistics.Windows.Controls
{
    public enum ComparisonOperator
    {
        Equals, NotEquals, GreaterThan, GreaterThanOrEqualTo, LessThan, LessThanOrEqualTo,
        Like, NotLike, Match, DoesNotMatch, StartsWith, DoesNotStartWith, EndsWith, DoesNotEndWith,
        Contains, DoesNotContain, Top, Bottom, TopPercentile, BottomPercentile
    }

    public enum LogicalOperator { And, Or }

    public interface ICondition
    {
        bool IsMatch(object value);
    }

    /// <summary>Compara el valor de una celda con un valor fijo.</summary>
    public class ComparisonCondition : ICondition
    {
        public ComparisonCondition() { }
        public ComparisonCondition(ComparisonOperator op, object value) { Operator = op; Value = value; }

        public ComparisonOperator Operator { get; set; }
        public object Value { get; set; }

        public bool IsMatch(object value)
        {
            string a = Convert.ToString(value, CultureInfo.CurrentCulture) ?? string.Empty;
            string b = Convert.ToString(Value, CultureInfo.CurrentCulture) ?? string.Empty;
            switch (Operator)
            {
                case ComparisonOperator.Equals: return Comparar(value) == 0;
                case ComparisonOperator.NotEquals: return Comparar(value) != 0;
                case ComparisonOperator.GreaterThan: return Comparar(value) > 0;
                case ComparisonOperator.GreaterThanOrEqualTo: return Comparar(value) >= 0;
                case ComparisonOperator.LessThan: return Comparar(value) < 0;
                case ComparisonOperator.LessThanOrEqualTo: return Comparar(value) <= 0;
                case ComparisonOperator.StartsWith: return a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case ComparisonOperator.DoesNotStartWith: return !a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case ComparisonOperator.EndsWith: return a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case ComparisonOperator.DoesNotEndWith: return !a.EndsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case ComparisonOperator.Contains: return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case ComparisonOperator.DoesNotContain: return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) < 0;
                case ComparisonOperator.Like: return System.Text.RegularExpressions.Regex.IsMatch(a, "^" + System.Text.RegularExpressions.Regex.Escape(b).Replace("\\*", ".*").Replace("\\?", ".") + "$", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
                case ComparisonOperator.NotLike: return !new ComparisonCondition(ComparisonOperator.Like, Value).IsMatch(value);
                case ComparisonOperator.Match: return System.Text.RegularExpressions.Regex.IsMatch(a, b);
                case ComparisonOperator.DoesNotMatch: return !System.Text.RegularExpressions.Regex.IsMatch(a, b);
                // Top, Bottom, TopPercentile and BottomPercentile fall through to here and match
                // every value in this stub, unlike the library, where they keep only the highest
                // or lowest values of the column.
                default: return true;
            }
        }

        private int Comparar(object value)
        {
            if (value == null || Value == null) return (value == null ? 0 : 1) - (Value == null ? 0 : 1);
            try
            {
                var otro = Convert.ChangeType(Value, value.GetType(), CultureInfo.CurrentCulture);
                if (value is IComparable c) return c.CompareTo(otro);
            }
            catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException) { }
            return string.Compare(Convert.ToString(value, CultureInfo.CurrentCulture), Convert.ToString(Value, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }
    }

    /// <summary>Grupo de condiciones unidas por LogicalOperator.</summary>
    public class ConditionGroup : ObservableCollection<ICondition>, ICondition
    {
        private LogicalOperator _logicalOperator;

        /// <summary>Cómo se unen las condiciones; al cambiarlo, los filtros se vuelven a aplicar.</summary>
        public LogicalOperator LogicalOperator
        {
            get => _logicalOperator;
            set
            {
                if (_logicalOperator == value) return;
                _logicalOperator = value;
                OnCollectionChanged(new System.Collections.Specialized.NotifyCollectionChangedEventArgs(System.Collections.Specialized.NotifyCollectionChangedAction.Reset));
            }
        }

        public bool IsMatch(object value)
        {
            if (Count == 0) return true;
            foreach (var c in this)
            {
                bool si = c.IsMatch(value);
                if (LogicalOperator == LogicalOperator.And && !si) return false;
                if (LogicalOperator == LogicalOperator.Or && si) return true;
            }
            return LogicalOperator == LogicalOperator.And;
        }
    }
}
