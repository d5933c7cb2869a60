using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents an aggregator that can calculate the average of the values of its children which have a <see cref="Data.Cell.Value"/>.
	/// </summary>
	public class AverageOfChildrenAggregator : ICompoundAggregator, IAggregator
	{
        private List<IAggregator> _parts = new List<IAggregator>();
        /// <summary>
        /// Counts results returned unchanged since the last average. The instance is stateful, so
        /// the call order matters and one instance should serve one sequence of evaluations.
        /// </summary>
        private int _callsCount;

        #region ICompoundAggregator Members

        /// <summary>
        /// Gets a collection of <see cref="IAggregator"/> objects used to evaluate the aggregation.
        /// </summary>
        public List<IAggregator> Parts
        {
            get { return _parts; }
        }

        /// <summary>
        /// Returns the result of the aggregation.
        /// </summary>
        /// <param name="totalsCache">A collection of aggregations of the current <see cref="CellSet"/> parent. </param>
        /// <param name="cellsCache">A collection of aggregations of the current <see cref="CellSet"/>.</param>
        /// <returns>An <see cref="IAggregationResult"/> value.</returns>
        public IAggregationResult Evaluate(IList<IAggregationResult> totalsCache, IList<IAggregationResult> cellsCache)
        {
            int partsCount = Parts.Count;
            if (partsCount != 1 || partsCount != totalsCache.Count || partsCount != cellsCache.Count)
            {
                throw new InvalidOperationException();
            }

            // compose the result of the first aggregator
            IAggregationResult total = totalsCache[0];
            IAggregationResult cell = cellsCache[0];

            // The unboxing casts require boxed int values; anything else throws
            // InvalidCastException.
            int intValue = total == null ? 0 : (int)total.Value;
            int cellValue = cell == null ? 0 : (int)cell.Value;

            // if the number of child cells is different that of the parent, always show the average
            // child values count are different only if the child's aggregation doesn't exist
            if (intValue != cellValue)
            {
                // Only non-null results passed through are counted toward the later division.
                if (cell != null)
                {
                    _callsCount++;
                }

                return cell;
            }

            // if the number of child cells but does not exist, the do the average calculation otherwise you get a division by 0
            double value;
            if (_callsCount > 0)
            {
                // Example: after three counted calls, a total of 12 gives 4. The counter is
                // cleared only on this path.
                value = ((double)intValue / (double)_callsCount);
                _callsCount = 0;
            }
            else
            {
                value = intValue;
            }

            var averageValue = new AverageValue<double>();
            // A single value is added, so the average equals value.
            averageValue.IncreaseWith(value, this.Sum);

            // and compose the final result
            return new AverageResult<double>(averageValue.Result, averageValue);
        }


        #endregion

        #region IAggregator Members

        /// <summary>
        /// Gets the identity of this aggregator.
        /// </summary>
        /// <remarks>
        /// <p>It is used for caching of its results.</p>
        /// </remarks>
        public string Identity
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Evaluates the aggregation of the specified items. Not supported by this aggregator.
        /// </summary>
        /// <param name="oldResult">The result of the aggregation.</param>
        /// <param name="aggregateable">An object, which will return the values of the items in <paramref name="items"/>.</param>
        /// <param name="items">The items, which values will be aggregated.</param>
        /// <returns>The updated result.</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            // Only the compound Evaluate is supported; both raw overloads always throw.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Updates the result of the average aggregation.
        /// </summary>
        /// <param name="oldResult">The result of the aggregation for specified <see cref="CellSet"/>.</param>
        /// <param name="value">The value of the aggregated member for a specified <see cref="CellSet"/>.</param>
        /// <returns>The updated result.</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, object value)
        {
            throw new NotSupportedException();
        }

        #endregion

        

        private decimal? Sum(double value, decimal? sum)
        {
            return sum.HasValue ? (decimal)value + sum.Value : (decimal)value;
        }
    }
}
