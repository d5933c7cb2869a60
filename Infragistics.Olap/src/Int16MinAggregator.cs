using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Min aggregation of short values
	/// </summary>
	public class Int16MinAggregator : Aggregator<short>
	{
		#region IAggregator<short,short> Members

		/// <summary>
		/// Evaluate function for Enumerable of short values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with short values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<short, short> Evaluate(IAggregationResult<short, short> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // Starting at MaxValue means an empty item set returns short.MaxValue rather than no
            // result.
            short min = short.MaxValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // short, such as an int.
                short value = (short)aggregateable.GetValue(item);
				min = Math.Min(min, value);
			}

			return new SingleResult<short>(min);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single short value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<short, short> Evaluate(IAggregationResult<short, short> oldResult, short value)
		{
            if (oldResult == null)
            {
                return new SingleResult<short>(value);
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
