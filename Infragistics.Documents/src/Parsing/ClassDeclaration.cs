using System;
using System.Linq;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object that represents a class declaration.
    /// </summary>
    internal class ClassDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClassDeclaration"/> class.
        /// </summary>
        /// <param name="summaryComment">The summary comment for the class declaration.</param>
        /// <param name="attributes">An array of attributes to place on the class as written.</param>
        /// <param name="modifiers">The access modifiers to use on the class declaration.</param>
        /// <param name="name">The name of the class to declare.</param>
        /// <param name="baseType">A type expression for the class being derived from.</param>
        /// <param name="contentCallback">A method invoked to write the members of the class.</param>
        public ClassDeclaration(string summaryComment, AttributeObject[] attributes, AccessModifier modifiers, string name, TypeNameExpression baseType, Action contentCallback)
        {
            // The members are not built here. The visitor runs ContentCallback when it writes the
            // class body. Nothing is validated, so null attributes or a null base type are passed
            // on to the visitor as they are.
            this.SummaryComment = summaryComment;
            this.Attributes = attributes;
            this.BaseType = baseType;
            this.Modifiers = modifiers;
            this.Name = name;
            this.ContentCallback = contentCallback;
        }

        /// <summary>
        /// Evaluates the node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitClassDeclaration(this);
        }

        /// <summary>
        /// Gets an array of attribute to place on the class as written.
        /// </summary>
        public AttributeObject[] Attributes
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an type expression for the class being derived from.
        /// </summary>
        public TypeNameExpression BaseType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a method invoked to write the members of the class.
        /// </summary>
        public Action ContentCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the access modifiers to use on the class declaration.
        /// </summary>
        public AccessModifier Modifiers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the class to declare.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the summary comment to write out.
        /// </summary>
        public string SummaryComment
        {
            get;
            private set;
        }
    }
}
