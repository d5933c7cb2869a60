using System; using Infragistics.Shared;
using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Provides functionality for Max aggregation of float values
	/// </summary>
	public class FloatMaxAggregator : Aggregator<float>
	{
		#region IAggregator<float,float> Members

		/// <summary>
		/// Evaluate function for Enumerable of float values
		/// </summary>
		/// <param name="oldResult">Result with old values</param>
        /// <param name="aggregateable">Aggregateable object that provides the value</param>
		/// <param name="items">IEnumerable object of items with float values</param>
		/// <returns>Result of the calculation</returns>
		public override IAggregationResult<float,float> Evaluate( IAggregationResult<float,float> oldResult, IAggregateable aggregateable, IEnumerable items )
		{
			// float.MinValue is the most negative finite float, so an empty set returns it rather
			// than no result.
			float max = float.MinValue;

			foreach (object item in items)
			{
				// This unboxing cast throws when GetValue returns null or a boxed type other than
				// float, such as a double.
				float value = (float)aggregateable.GetValue(item);
				max = Math.Max(max, value);
			}

			return new SingleResult< float >(max);
		}

		/// <summary>
		/// Evaluate function for old result and single value
		/// </summary>
        /// <param name="oldResult">Result with old values</param>
        /// <param name="Value">Single float value</param>
        /// <returns>Result of the calculation</returns>
		public override IAggregationResult< float, float > Evaluate( IAggregationResult< float, float > oldResult, float value )
		{
            if ( oldResult == null )
			{
				return new SingleResult< float >( value );
			}
			else
			{
                // Math.Max returns NaN when either argument is NaN, so one NaN value makes the
                // stored result NaN.
                oldResult.Value = Math.Max(oldResult.Value, value);
                return oldResult;
			}
		}
		#endregion
    }
}
