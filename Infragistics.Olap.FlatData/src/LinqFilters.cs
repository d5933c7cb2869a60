using System.Linq.Expressions;
using Infragistics.Olap.Data;
using Infragistics.Olap.Data.MDExpressions;
using Infragistics.Olap.Data.Base;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Specifies a summary operator to be used by <see cref="LinqTupleCountFilter"/> or <see cref="LinqMeasureTupleFilter"/>.
    /// </summary>
    public enum LinqSummaryOperator
    {
        /// <summary>
        /// Represents the count summary operator.
        /// </summary>
        Count,

        /// <summary>
        /// Represents the minimum summary operator.
        /// </summary>
        Minimum,

        /// <summary>
        /// Represents the maximum summary operator.
        /// </summary>
        Maximum,

        /// <summary>
        /// Represents the sum summary operator.
        /// </summary>
        Sum,

        /// <summary>
        /// Represents the average summary operator.
        /// </summary>
        Average
    }

    /// <summary>
    /// Specifies the time when a <see cref="LinqTupleSummaryFilter"/> that has a predicate compatible with summary properties will be applied.
    /// </summary>
    public enum SummaryExecution
    {
        /// <summary>
        /// Applies the filter before paging and before any predicate defined on the filter is applied.
        /// </summary>
        PriorToFilteringAndPaging,

        /// <summary>
        /// Applies the filter after any predicate defined on the filter is applied, but before paging.
        /// </summary>
        AfterFilteringBeforePaging,

        /// <summary>
        /// Applies the filter after any predicate defined on the filter is applied and paging.
        /// </summary>
        AfterFilteringAndPaging
    }
}
