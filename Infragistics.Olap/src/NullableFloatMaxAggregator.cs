using System;
using System.Collections;
using Infragistics.Shared;


namespace Infragistics.Olap
{
    /// <summary>
    /// Provides functionality for Max aggregation of nullable float values
    /// </summary>
    public class NullableFloatMaxAggregator : Aggregator<float?>
    {
        #region IAggregator<float?,float?> Members

        /// <summary>
        /// Evaluate function for Enumerable of nullable float values
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
        /// <param name="items">IEnumerable object of items with nullable float values</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<float?, float?> Evaluate(IAggregationResult<float?, float?> oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // The result stays null unless at least one non-null value is seen, so an empty or
            // all-null set reports no maximum.
            float? max = null;
            // The seed is the most negative finite float, so a set that holds only
            // NegativeInfinity reports float.MinValue.
            float value = float.MinValue;
            bool isAtLeastOneValue = false;

            foreach (object item in items)
            {
                // An unboxing cast to float? turns a null into an empty nullable but throws for a
                // boxed value of another type.
                float? valueNullable = (float?)aggregateable.GetValue(item);
                if (valueNullable.HasValue)
                {
                    value = Math.Max(value, (float)valueNullable.Value);
                    isAtLeastOneValue = true;
                }
            }

            if (isAtLeastOneValue)
            {
                max = (float)value;
            }

            return new SingleResult<float?>(max);
        }

        /// <summary>
        /// Not supported. Nullable values could not be evaluated for old result and single value
        /// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single nullable float value</param>
        /// <returns>Result of the calculation</returns>
        public override IAggregationResult<float?, float?> Evaluate(IAggregationResult<float?, float?> oldResult, float? value)
        {
            // Nullable max is only computed over whole item sets, so single-value updates are
            // rejected.
            throw new NotSupportedException();
        }


        #endregion
     }
}
