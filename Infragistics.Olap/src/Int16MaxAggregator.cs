using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of short values
	/// </summary>
    public class Int16MaxAggregator : Aggregator<short>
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
            // Starting at MinValue means an empty item set returns short.MinValue rather than no
            // result.
            short max = short.MinValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // short, such as an int.
                short value = (short)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult<short>(max);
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
                // sees the new maximum.
                oldResult.Value = Math.Max(oldResult.Value, value);
                return oldResult;
            }
		}

		#endregion
	}
}
