using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Min aggregation of double values
	/// </summary>
	public class DoubleMinAggregator : Aggregator<double>
	{
		#region IAggregator<double,double> Members

		/// <summary>
		/// Evaluate function for Enumerable of double values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with double values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<double, double> Evaluate(IAggregationResult<double, double> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // double.MaxValue is the largest finite double, so an empty set returns it, while
            // PositiveInfinity inputs never raise the result above it.
            double min = double.MaxValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // double, such as a float.
                double value = (double)aggregateable.GetValue(item);
				min = Math.Min(min, value);
			}

			return new SingleResult<double>(min);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single double value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<double, double> Evaluate(IAggregationResult<double, double> oldResult, double value)
		{
            if (oldResult == null)
            {
                return new SingleResult<double>(value);
            }
            else
            {
                // Math.Min returns NaN when either argument is NaN, so one NaN value makes the
                // stored result NaN.
                oldResult.Value = Math.Min(oldResult.Value, value);
                return oldResult;
            }
		}

		#endregion
	}
}
