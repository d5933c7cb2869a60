namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression representing a boolean literal value.
    /// </summary>
    internal sealed class BooleanLiteralExpression : Expression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BooleanLiteralExpression"/> class.
        /// </summary>
        /// <param name="value">The value of the literal.</param>
        public BooleanLiteralExpression(bool value)
        {
            // Literals are usually created through the implicit bool conversion on Expression.
            this.Value = value;
        }

        /// <summary>
        /// Evaluates the BooleanLiteralExpression expression using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the expression</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitBooleanLiteralExpression(this);
        }

        /// <summary>
        /// Gets the literal value of the boolean value.
        /// </summary>
        public bool Value
        {
            get;
            private set;
        }
    }
}
