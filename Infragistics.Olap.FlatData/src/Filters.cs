using Infragistics.Olap.Data;
using System.Linq.Expressions;
using Infragistics.Olap.Data.MDExpressions;
using Infragistics.Olap.Data.Base;

namespace Infragistics.Olap.FlatData
{
    /// <summary>
    /// Represents a comparison operator.
    /// </summary>
    public enum ComparisonOperator
    {
        /// <summary>
        /// Represents an equals operator.
        /// </summary>
        Equals,
        /// <summary>
        /// Represents a not equals operator.
        /// </summary>
        NotEquals,
        /// <summary>
        /// Represents a greater than operator.
        /// </summary>
        GreaterThan,
        /// <summary>
        /// Represents a greater than or equal operator.
        /// </summary>
        GreaterThanOrEqual,
        /// <summary>
        /// Represents a less than operator.
        /// </summary>
        LessThan,
        /// <summary>
        /// Represents a less than or equal operator.
        /// </summary>
        LessThanOrEqual,
        /// <summary>
        /// Represents a starts with operator.
        /// </summary>
        StartsWith,
        /// <summary>
        /// Represents a does not start with operator.
        /// </summary>
        DoesNotStartWith,
        /// <summary>
        /// Represents an ends with operator.
        /// </summary>
        EndsWith,
        /// <summary>
        /// Represents a does not end with operator.
        /// </summary>
        DoesNotEndWith,
        /// <summary>
        /// Represents a contains operator.
        /// </summary>
        Contains,
        /// <summary>
        /// Represents a does not contain operator.
        /// </summary>
        DoesNotContain
    }

    /// <summary>
    /// Represents a logical operator.
    /// </summary>
    public enum LogicalOperator
    {
        /// <summary>
        /// Represents an and operator.
        /// </summary>
        And,
        /// <summary>
        /// Represents an or operator.
        /// </summary>
        Or
    }
}
