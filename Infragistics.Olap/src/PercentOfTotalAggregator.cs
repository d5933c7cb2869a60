using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Olap
{
	/// <summary>
	/// Represents an aggregator that can calculate the percentage of the value to the value of its parent.
	/// </summary>
	public class PercentOfTotalAggregator : ICompoundAggregator, IAggregator
	{
        private List<IAggregator> _parts = new List<IAggregator>();
        private DoubleSumAggregator _aggregator = new DoubleSumAggregator();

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
            // Exactly one part and exactly one cached result per list are required; anything else
            // throws InvalidOperationException.
            if (partsCount != 1 || partsCount != totalsCache.Count || partsCount != cellsCache.Count)
            {
                throw new InvalidOperationException();
            }

            // compose the result of the first aggregator
            IAggregationResult total = totalsCache[0];
            IAggregationResult cell = cellsCache[0];

            // A missing result counts as 0. A total of 0 gives Infinity, or NaN when the cell is
            // also 0, because double division does not throw.
            double totalValue = total == null ? 0 : Convert.ToDouble(total.Value);
            double cellValue = cell == null ? 0 : Convert.ToDouble(cell.Value);

            // Example: cell 25 over total 200 gives 12.5.
            var result = (cellValue / totalValue) * 100.0;

            return new SingleResult<double>(result);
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
            // Callers must not rely on this for caching; reading it always throws.
            get { throw new NotSupportedException(); }
        }

        IAggregationResult IAggregator.Evaluate(IAggregationResult oldResult, IAggregateable aggregateable, IEnumerable items)
        {
            return _aggregator.Evaluate(oldResult, aggregateable, items);
        }

        /// <summary>
        /// Updates the result of the aggregation.
        /// </summary>
        /// <param name="oldResult">The result of the aggregation for specified <see cref="CellSet"/>.</param>
        /// <param name="value">The value of the aggregated member for a specified <see cref="CellSet"/>.</param>
        /// <returns>The updated result.</returns>
        public IAggregationResult Evaluate(IAggregationResult oldResult, object value)
        {
            // The unboxing cast requires a boxed double; other numeric types throw
            // InvalidCastException.
            return _aggregator.Evaluate(oldResult as IAggregationResult<double, double>, (double)value);
        }

		#endregion
    }
}
