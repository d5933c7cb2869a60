using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of decimal values
	/// </summary>
    public class DecimalMaxAggregator : Aggregator<decimal>
	{
		#region IAggregator<decimal,decimal> Members

		/// <summary>
		/// Evaluate function for Enumerable of decimal values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with decimal values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<decimal, decimal> Evaluate(IAggregationResult<decimal, decimal> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // Starting at MinValue means an empty item set returns decimal.MinValue rather than no
            // result.
            decimal max = decimal.MinValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // decimal, such as a double.
                decimal value = (decimal)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult<decimal>(max);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single decimal value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<decimal, decimal> Evaluate(IAggregationResult<decimal, decimal> oldResult, decimal value)
		{
            if (oldResult == null)
            {
                return new SingleResult<decimal>(value);
            }
            else
            {
                // The old result is changed in place and returned, so anyone holding that instance
                // sees the new maximum.
                oldResult.Value = Math.Max(oldResult.Value, value);
                return oldResult;
            }
		}

		#endregion
	}
}
