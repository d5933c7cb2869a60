using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object that represents a constructor declaration.
    /// </summary>
    internal sealed class ConstructorDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ConstructorDeclaration"/> class.
        /// </summary>
        /// <param name="modifiers">The access modifiers to write on the constructor.</param>
        /// <param name="name">The name (which should be the name of the containing class to write.</param>
        /// <param name="parameters">An array of parameter declarations.</param>
        /// <param name="baseArguments">An array of expressions to use as the base constructor initializer list.</param>
        /// <param name="contentCallback">A callback invoked to write the body of the constructor.</param>
        public ConstructorDeclaration(AccessModifier modifiers, string name, ParameterDeclarationExpression[] parameters, Expression[] baseArguments, Action contentCallback)
        {
            // BaseArguments and ContentCallback are kept as given. How null or empty values are
            // written is left to the visitor.
            this.Modifiers = modifiers;
            this.Name = name;
            this.Parameters = parameters;
            this.BaseArguments = baseArguments;
            this.ContentCallback = contentCallback;
        }

        /// <summary>
        /// Evaluates the node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to evaluate the code object.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitConstructorDeclaration(this);
        }

        /// <summary>
        /// Gets a callback invoked to write the body of the constructor.
        /// </summary>
        public Action ContentCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an array of expressions to use as the base constructor initializer list.
        /// </summary>
        public Expression[] BaseArguments
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the access modifiers to write on the constructor.
        /// </summary>
        public AccessModifier Modifiers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name (which should be the name of the containing class to write.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an array of parameter declarations.
        /// </summary>
        public ParameterDeclarationExpression[] Parameters
        {
            get;
            private set;
        }
    }
}
