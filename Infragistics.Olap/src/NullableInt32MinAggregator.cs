using System; using Infragistics.Shared;
using System.Collections;
using System.Linq;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Min aggregation of int values
	/// </summary>
	public class NullableInt32MinAggregator : Aggregator<int?>
	{
		#region IAggregator<int?,int?> Members

		/// <summary>
		/// Evaluate function for Enumerable of nullable int values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with nullable int values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<int?, int?> Evaluate(IAggregationResult<int?, int?> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no minimum.
            int? min = null;
            // MaxValue only seeds the comparison, and the flag keeps this seed from ever being
            // reported as the result.
            int value = int.MaxValue;
            bool isAtLeastOneValue = false;
			foreach (object item in items)
			{
                // An unboxing cast to int? turns a null into an empty nullable but throws for a
                // boxed value of another type.
                int? valueNullable = (int?)aggregateable.GetValue(item);
                if (valueNullable.HasValue)
                {
                    value = Math.Min(value, valueNullable.Value);
                    isAtLeastOneValue = true;
                }
			}

            if (isAtLeastOneValue)
            {
                min = value;
            }

            return new SingleResult<int?>(min);
		}

		/// <summary>
		/// Not supported. Nullable values could not be evaluated for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single nullable int value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<int?, int?> Evaluate(IAggregationResult<int?, int?> oldResult, int? value)
		{
			// Nullable min is only computed over whole item sets, so single-value updates are
			// rejected.
			throw new NotSupportedException();
		}
		#endregion
	}
}
