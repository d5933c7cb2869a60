using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Min aggregation of long values
	/// </summary>
	public class Int64MinAggregator : Aggregator<long>
	{
		#region IAggregator<long,long> Members

		/// <summary>
		/// Evaluate function for Enumerable of long values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with long values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<long, long> Evaluate(IAggregationResult<long, long> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // Starting at MaxValue means an empty item set returns long.MaxValue rather than no
            // result.
            long min = long.MaxValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // long, such as an int.
                long value = (long)aggregateable.GetValue(item);
				min = Math.Min(min, value);
			}

			return new SingleResult<long>(min);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single long value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<long, long> Evaluate(IAggregationResult<long, long> oldResult, long value)
		{
            if (oldResult == null)
            {
                return new SingleResult<long>(value);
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
