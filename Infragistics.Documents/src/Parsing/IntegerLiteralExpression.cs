namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that represents an integer literal.
    /// </summary>
    internal sealed class IntegerLiteralExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegerLiteralExpression"/> class.
        /// </summary>
        /// <param name="value">The value of the expression to create.</param>
        public IntegerLiteralExpression(int value)
        {
            // Usually created through the implicit int conversion on Expression.
            this.Value = value;
        }

        /// <summary>
        /// Evaluates the IntegerLiteralExpression expression using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the expression</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitIntegerLiteralExpression(this);
        }

        /// <summary>
        /// Gets the numeric value of the integer.
        /// </summary>
        public int Value
        {
            get;
            private set;
        }
    }
}
