using System;

namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object that declares a property.
    /// </summary>
    internal sealed class PropertyDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PropertyDeclaration"/> class.
        /// </summary>
        /// <param name="summaryComment">The summary comment for the property.</param>
        /// <param name="modifiers">The access modifiers to place on the property.</param>
        /// <param name="returnType">The type of the property.</param>
        /// <param name="name">The name of the property.</param>
        /// <param name="getterCallback">A callback invoked to write the getter body.</param>
        /// <param name="setterCallback">A callback invoked to write the setter body.</param>
        public PropertyDeclaration(string summaryComment, AccessModifier modifiers, TypeNameExpression returnType, string name, Action getterCallback, Action setterCallback = null)
        {
            this.SummaryComment = summaryComment;
            this.Modifiers = modifiers;
            this.ReturnType = returnType;
            this.Name = name;
            this.GetterCallback = getterCallback;
            // A null setter, the default, marks a property without a setter.
            this.SetterCallback = setterCallback;
        }

        /// <summary>
        /// Evaluates the node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitPropertyDeclaration(this);
        }

        /// <summary>
        /// Gets a callback invoked to write the getter body.
        /// </summary>
        public Action GetterCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the access modifiers to place on the property.
        /// </summary>
        public AccessModifier Modifiers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the property.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the type of the property.
        /// </summary>
        public TypeNameExpression ReturnType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets a callback invoked to write the setter body.
        /// </summary>
        public Action SetterCallback
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the summary comment for the property.
        /// </summary>
        public string SummaryComment
        {
            get;
            private set;
        }
    }
}
