using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary> 
    /// Encapsulates a method declaration.
    /// </summary>
    internal sealed class MethodDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MethodDeclaration"/> class.
        /// </summary>
        /// <param name="summaryComment">The summary comment for the method.</param>
        /// <param name="modifiers">The access modifiers to place on the method.</param>
        /// <param name="returnType">The type of the returned by the method.</param>
        /// <param name="name">The name of the method.</param>
        /// <param name="parameters">The parameters to give to the method.</param>
        /// <param name="contentCallback">Gets a method used to write out the body of the method.</param>
        public MethodDeclaration(string summaryComment, AccessModifier modifiers, TypeNameExpression returnType, string name, ParameterDeclarationExpression[] parameters, Action contentCallback)
        {
            // The body is written later by the visitor through ContentCallback, not when the
            // declaration is built.
            this.SummaryComment = summaryComment;
            this.Modifiers = modifiers;
            this.ReturnType = returnType;
            this.Name = name;
            this.Parameters = parameters;
            this.ContentCallback = contentCallback;
        }

        /// <summary>
        /// Evaluates this node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the code object.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitMethodDeclaration(this);
        }

        /// <summary>
        /// Gets a method used to write out the body of the method.
        /// </summary>
        public Action ContentCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the access modifiers to place on the method.
        /// </summary>
        public AccessModifier Modifiers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the method.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the parameters to give to the method.
        /// </summary>
        public ParameterDeclarationExpression[] Parameters
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the type of the returned by the method.
        /// </summary>
        public TypeNameExpression ReturnType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the summary comment to use for the method.
        /// </summary>
        public string SummaryComment
        {
            get;
            private set;
        }
    }
}
