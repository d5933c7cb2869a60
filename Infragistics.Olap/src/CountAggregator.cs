using System.Collections;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents an aggregation method that will return a count of the aggregated values.
	/// </summary>
	public class CountAggregator : Aggregator<long>
    {
        /// <summary>
        /// Evaluates the count aggregation result of the <paramref name="items"/> based on the specified <paramref name="oldResult"/>.
        /// </summary>
        /// <param name="oldResult">The count result, which value will be changed with the items of <paramref name="items"/>.</param>
        /// <param name="aggregateable">An object, which will return the values of the items in <paramref name="items"/>, that will be aggregated.</param>
        /// <param name="items">The items, which values will be aggregated.</param>
        /// <returns>The result of the aggregation.</returns>
        public override IAggregationResult<long, long> Evaluate(IAggregationResult<long, long> oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // oldResult and aggregateable are ignored; every row is counted, including rows whose
            // value is null.
            long count = 0;

            foreach (object row in items)
            {
                count++;
            }

            return new SingleResult<long>(count);
        }

        /// <overloads>
        /// <summary> Returns the result of the aggregation.</summary>
        /// </overloads>
        /// <summary>Increments the value of the specified aggregation <paramref name="oldResult"/>.</summary>
        /// <param name="oldResult">The result of the aggregation for specified <see cref="Data.CellSet"/>.</param>
        /// <param name="value">The value of the aggregated member for a specified <see cref="Data.CellSet"/>.</param>
        /// <returns>An <see cref="IAggregationResult"/> value.</returns>
        public override IAggregationResult<long, long> Evaluate(IAggregationResult<long, long> oldResult, long value)
        {
            // The value itself is ignored; each call adds one. Example: a null result gives 1, and
            // two more calls make it 3.
            if(oldResult == null)
            {
                return new SingleResult<long>(1);
            }
            else
            {
                // Mutates the passed result in place and returns the same instance.
                oldResult.Value++;
                return oldResult;
            }
        }
    }
}
