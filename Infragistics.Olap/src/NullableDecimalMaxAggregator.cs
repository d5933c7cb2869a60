using System;
using System.Collections;
using Infragistics.Shared;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of nullable decimal values
	/// </summary>
	public class NullableDecimalMaxAggregator : Aggregator<decimal?>
	{
		#region IAggregator<decimal?,decimal?> Members

		/// <summary>
		/// Evaluate function for Enumerable of nullable decimal values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with nullable decimal values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<decimal?, decimal?> Evaluate(IAggregationResult<decimal?, decimal?> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no maximum.
            decimal? max = null;
            // MinValue only seeds the comparison, and the flag keeps this seed from ever being
            // reported as the result.
            decimal value = decimal.MinValue;
            bool isAtLeastOneValue = false;

			foreach (object item in items)
			{
                // An unboxing cast to decimal? turns a null into an empty nullable but throws for
                // a boxed value of another type.
                decimal? valueNullable = (decimal?)aggregateable.GetValue(item);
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

            return new SingleResult<decimal?>(max);
		}

		/// <summary>
		/// Not supported. Nullable values could not be evaluated for old result and single value
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single nullable decimal value</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<decimal?, decimal?> Evaluate(IAggregationResult<decimal?, decimal?> oldResult, decimal? value)
		{
			// Nullable max is only computed over whole item sets, so single-value updates are
			// rejected.
			throw new NotSupportedException();
		}

		#endregion
	}
}
