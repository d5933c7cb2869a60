using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object that represents an attribute declaration.
    /// </summary>
    internal sealed class AttributeObject : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeObject"/> class.
        /// </summary>
        /// <param name="attributeType">Type of the attribute.</param>
        /// <param name="argumentExpressions">The argument expressions.</param>
        public AttributeObject(TypeNameExpression attributeType, params Expression[] argumentExpressions)
        {
            // The params array is kept as passed. With no arguments given it is an empty array,
            // not null.
            this.AttributeType = attributeType;
            this.ArgumentExpressions = argumentExpressions;
        }

        /// <summary>
        /// Evaluates this code object using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use in evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitAttributeObject(this);
        }

        /// <summary>
        /// Gets the type expression of the attribute.
        /// </summary>
        public TypeNameExpression AttributeType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an array of expressions to use as the argument list of the attribute.
        /// </summary>
        public Expression[] ArgumentExpressions
        {
            get;
            private set;
        }
    }
}
