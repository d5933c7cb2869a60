using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that compares two expressions to each other.
    /// </summary>
    internal sealed class ComparisonExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the ComparisonExpression expression using
        /// the specified expressions.
        /// </summary>
        /// <param name="expression1">The first expression to compare.</param>
        /// <param name="type">The type of comparison.</param>
        /// <param name="expression2">The second expression to compare.</param>
        public ComparisonExpression(Expression expression1, ComparisonType type, Expression expression2)
        {
            // The operand order is kept, so comparisons like greater-than read first expression
            // against second.
            this.Expression1 = expression1;
            this.Type = type;
            this.Expression2 = expression2;
        }

        /// <summary>
        /// Evaluates the ComparisonExpression node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use for evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitComparisonExpression(this);
        }

        /// <summary>
        /// Gets the type of comparison to perform.
        /// </summary>
        public ComparisonType Type
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the first expression to compare.
        /// </summary>
        public Expression Expression1
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the second expression to compare.
        /// </summary>
        public Expression Expression2
        {
            get;
            private set;
        }
    }
}
