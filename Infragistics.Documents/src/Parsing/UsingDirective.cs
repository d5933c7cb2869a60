namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object representing a using directive.
    /// </summary>
    internal sealed class UsingDirective : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UsingDirective"/> class.
        /// </summary>
        /// <param name="namespaceName">The namespace to which to use.</param>
        public UsingDirective(string namespaceName)
        {
            // The name is stored as given. The visitor decides how it is written.
            this.NamespaceName = namespaceName;
        }

        /// <summary>
        /// Evaluates the code object using the visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use in evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitUsingDirective(this);
        }

        /// <summary>
        /// Gets the namespace for the using directive.
        /// </summary>
        public string NamespaceName
        {
            get;
            private set;
        }
    }
}
