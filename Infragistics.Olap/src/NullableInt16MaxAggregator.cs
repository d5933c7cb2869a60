using System; using Infragistics.Shared;
using System.Collections;
using System.Linq;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of nullable short values
	/// </summary>
	public class NullableInt16MaxAggregator : Aggregator<short?>
	{
		#region IAggregator<short?,short?> Members

		/// <summary>
		/// Evaluate function for Enumerable of nullable short values
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
		/// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with nullable short values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<short?, short?> Evaluate(IAggregationResult<short?, short?> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no maximum.
            short? max = null;
            // MinValue only seeds the comparison, and the flag keeps this seed from ever being
            // reported as the result.
            short value = short.MinValue;
            bool isAtLeastOneValue = false;

			foreach (object item in items)
			{
                // An unboxing cast to short? turns a null into an empty nullable but throws for a
                // boxed value of another type.
                short? valueNullable = (short?)aggregateable.GetValue(item);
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

            return new SingleResult<short?>(max);
		}

		/// <summary>
		/// Not supported. Nullable values could not be evaluated for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
		/// <param name="Value">Single nullable short value</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<short?, short?> Evaluate(IAggregationResult<short?, short?> oldResult, short? value)
		{
			// Nullable max is only computed over whole item sets, so single-value updates are
			// rejected.
			throw new NotSupportedException();
		}

		#endregion
	}
}
