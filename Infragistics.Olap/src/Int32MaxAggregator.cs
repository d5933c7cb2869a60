using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of int values
	/// </summary>
    public class Int32MaxAggregator : Aggregator<int>
	{
		#region IAggregator<int,int> Members

		/// <summary>
		/// Evaluate function for Enumerable of int values
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
		/// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with int values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<int, int> Evaluate(IAggregationResult<int, int> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // Starting at MinValue means an empty item set returns int.MinValue rather than no
            // result.
            int max = int.MinValue;

			foreach (object item in items)
			{
                // This unboxing cast throws when GetValue returns null or a boxed type other than
                // int, such as a long.
                int value = (int)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult<int>(max);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single int value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<int, int> Evaluate(IAggregationResult<int, int> oldResult, int value)
		{
            if (oldResult == null)
            {
                return new SingleResult<int>(value);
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
