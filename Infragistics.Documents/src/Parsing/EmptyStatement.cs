namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A singleton class used to represent an empty C# statement block {}.
    /// </summary>
    internal sealed class EmptyStatement : Statement
    {
        /// <summary>
        /// The constructor is private so that only Instance exists, and visitors may compare
        /// against it by reference.
        /// </summary>
        private EmptyStatement()
        {
        }

        /// <summary>
        /// A static instance of the EmptyStatement object.
        /// </summary>
        public static readonly EmptyStatement Instance = new EmptyStatement();

        /// <summary>
        /// Evaluates this code object using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use in evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitEmptyStatement(this);
        }
    }
}
