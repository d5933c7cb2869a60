using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Min aggregation of decimal values
	/// </summary>
	public class DecimalMinAggregator : Aggregator<decimal>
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
            // Starting at MaxValue means an empty item set returns decimal.MaxValue rather than no
            // result.
            decimal min = decimal.MaxValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // decimal, such as a double.
                decimal value = (decimal)aggregateable.GetValue(item);
				min = Math.Min(min, value);
			}

			return new SingleResult<decimal>(min);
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
                // sees the new minimum.
                oldResult.Value = Math.Min(oldResult.Value, value);
                return oldResult;
            }
		}
		
		#endregion
	}
}
