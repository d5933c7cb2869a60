using System;
using System.Collections;
using Infragistics.Shared;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of nullable double values
	/// </summary>
	public class NullableDoubleMaxAggregator : Aggregator<double?>
	{
		#region IAggregator<double?,double?> Members

		/// <summary>
		/// Evaluate function for Enumerable of nullable double values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with nullable double values</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<double?, double?> Evaluate(IAggregationResult<double?, double?> oldResult, IAggregateable aggregateable, IEnumerable items)
		{
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no maximum.
            double? max = null;
            // The seed is the most negative finite double, so a set that holds only
            // NegativeInfinity reports double.MinValue.
            double value = double.MinValue;
            bool isAtLeastOneValue = false;

			foreach (object item in items)
			{
                // An unboxing cast to double? turns a null into an empty nullable but throws for a
                // boxed value of another type.
                double? valueNullable = (double?)aggregateable.GetValue(item);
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

            return new SingleResult<double?>(max);
		}

		/// <summary>
		/// Not supported. Nullable values could not be evaluated for old result and single value
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single nullable double value</param>
		/// <returns>Result of the calculation</returns>
        public override IAggregationResult<double?, double?> Evaluate(IAggregationResult<double?, double?> oldResult, double? value)
		{
			// Nullable max is only computed over whole item sets, so single-value updates are
			// rejected.
			throw new NotSupportedException();
		}

		#endregion
	}
}
