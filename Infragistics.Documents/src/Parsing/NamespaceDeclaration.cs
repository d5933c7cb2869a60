using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary> 
    /// Encapsulates a namespace declaration.
    /// </summary>
    internal sealed class NamespaceDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="NamespaceDeclaration"/> class.
        /// </summary>
        /// <param name="name">The name of the namespace to declare.</param>
        /// <param name="contentCallback">A method invoked to write the content of the namespace.</param>
        public NamespaceDeclaration(string name, Action contentCallback)
        {
            // The content is produced by invoking the callback while the visitor writes the
            // namespace.
            this.Name = name;
            this.ContentCallback = contentCallback;
        }

        /// <summary>
        /// Evaluates this node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the code object.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitNamespaceDeclaration(this);
        }

        /// <summary>
        /// Gets the name of the namespace.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a method invoked to write the content of the namespace.
        /// </summary>
        public Action ContentCallback
        {
            get;
            private set;
        }
    }
}
