namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// An expression that retrieves an enumeration literal given an enumeration value.
    /// </summary>
    /// <typeparam name="T">A generic type parameter specifying the type of the enumeration value.</typeparam>
    internal sealed class EnumMemberAccessExpression<T> : Expression
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumMemberAccessExpression{T}"/> class.
        /// </summary>
        /// <param name="value">The value of the enumeration literal to create.</param>
        public EnumMemberAccessExpression(T value)
        {
            // The value is kept typed as T. The visitor turns it into a member name.
            this.Value = value;
        }

        /// <summary>
        /// Evaluates the EnumMemberAccessExpression using the given visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitEnumMemberAccessExpression(this);
        }

        /// <summary>
        /// Gets the enumeration value.
        /// </summary>
        public T Value
        {
            get;
            private set;
        }
    }
}
