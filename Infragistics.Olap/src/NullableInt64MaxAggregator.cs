using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of nullable long values
	/// </summary>
	public class NullableInt64MaxAggregator : Aggregator<long?>
	{
		#region IAggregator<long?,long?> Members

		/// <summary>
		/// Evaluate function for Enumerable of nullable long values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with nullable long values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<long?, long?> Evaluate(IAggregationResult<long?, long?> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no maximum.
            long? max = null;
            // MinValue only seeds the comparison, and the flag keeps this seed from ever being
            // reported as the result.
            long value = long.MinValue;
            bool isAtLeastOneValue = false;

			foreach (object item in items)
			{
                // An unboxing cast to long? turns a null into an empty nullable but throws for a
                // boxed value of another type.
                long? valueNullable = (long?)aggregateable.GetValue(item);
                if (valueNullable.HasValue)
                {
                    value = Math.Max(value, valueNullable.Value);
                    isAtLeastOneValue = true;
                }
			}

            if (isAtLeastOneValue)
            {
                max = value;
            }

            return new SingleResult<long?>(max);
		}

		/// <summary>
		/// Not supported. Nullable values could not be evaluated for old result and single value
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single nullable long value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<long?, long?> Evaluate(IAggregationResult<long?, long?> oldResult, long? value)
		{
			// Nullable max is only computed over whole item sets, so single-value updates are
			// rejected.
			throw new NotSupportedException();
		}

		#endregion
	}
}
