namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that assigns one expression to another.
    /// </summary>
    internal sealed class AssignmentExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AssignmentExpression"/> class.
        /// </summary>
        /// <param name="lhsExpression">The expression to be assigned to.</param>
        /// <param name="rhsExpression">The expression to assign to the member expression.</param>
        public AssignmentExpression(Expression lhsExpression, Expression rhsExpression)
        {
            // Order matters: the left side is the target and the right side is the value assigned
            // to it.
            this.LhsExpression = lhsExpression;
            this.RhsExpression = rhsExpression;
        }

        /// <summary>
        /// Evaluates the AssignmentExpression node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use for evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitAssignmentExpression(this);
        }

        /// <summary>
        /// Gets an expression to be assigned to.
        /// </summary>
        public Expression LhsExpression
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an expression to be assigned.
        /// </summary>
        public Expression RhsExpression
        {
            get;
            private set;
        }
    }
}
