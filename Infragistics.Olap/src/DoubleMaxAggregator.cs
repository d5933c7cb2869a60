using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of double values
	/// </summary>
    public class DoubleMaxAggregator : Aggregator<double>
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
            // double.MinValue is the most negative finite double, so an empty set returns it,
            // while NegativeInfinity inputs never lower the result below it.
            double max = double.MinValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // double, such as a float.
                double value = (double)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult<double>(max);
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
                // Math.Max returns NaN when either argument is NaN, so one NaN value makes the
                // stored result NaN.
                oldResult.Value = Math.Max(oldResult.Value, value);
                return oldResult;
            }
		}
        #endregion
    }
}
