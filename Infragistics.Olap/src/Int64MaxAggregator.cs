using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of long values
	/// </summary>
    public class Int64MaxAggregator : Aggregator<long>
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
            // Starting at MinValue means an empty item set returns long.MinValue rather than no
            // result.
            long max = long.MinValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // long, such as an int.
                long value = (long)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult<long>(max);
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
                // sees the new maximum.
                oldResult.Value = Math.Max(oldResult.Value, value);
               
                return oldResult;
            }
		}

		#endregion
	}
}
