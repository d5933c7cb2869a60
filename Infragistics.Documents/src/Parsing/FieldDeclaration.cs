namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object representing a field declaration.
    /// </summary>
    internal sealed class FieldDeclaration : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FieldDeclaration"/> class.
        /// </summary>
        /// <param name="summaryComment">The summary comment for the field declaration.</param>
        /// <param name="modifiers">The access modifiers to place on the field.</param>
        /// <param name="fieldType">The type of the field.</param>
        /// <param name="name">The name of the field.</param>
        /// <param name="initializer">An expression to use as the initializer of the field.</param>
        public FieldDeclaration(string summaryComment, AccessModifier modifiers, TypeNameExpression fieldType, string name, Expression initializer = null)
            : this(modifiers, fieldType, name, initializer)
        {
            // Chains to the other constructor first, then adds the summary comment, which stays
            // null when the shorter overload is used.
            this.SummaryComment = summaryComment;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FieldDeclaration"/> class.
        /// </summary>
        /// <param name="modifiers">The access modifiers to place on the field.</param>
        /// <param name="fieldType">The type of the field.</param>
        /// <param name="name">The name of the field.</param>
        /// <param name="initializer">An expression to use as the initializer of the field.</param>
        public FieldDeclaration(AccessModifier modifiers, TypeNameExpression fieldType, string name, Expression initializer = null)
        {
            this.Modifiers = modifiers;
            this.FieldType = fieldType;
            this.Name = name;
            // This is null when no initializer is given. It marks a field declared without one.
            this.Initializer = initializer;
        }

        /// <summary>
        /// Evaluates this node using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use to evaluate this node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitFieldDeclaration(this);
        }

        /// <summary>
        /// Gets the type of the field.
        /// </summary>
        public TypeNameExpression FieldType
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets an expression to use as the initializer of the field.
        /// </summary>
        public Expression Initializer
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the access modifiers to place on the field.
        /// </summary>
        public AccessModifier Modifiers
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the name of the field.
        /// </summary>
        public string Name
        {
            get;
            private set;
        }

        /// <summary>
        /// Gets the summary comment to place on the field declaration.
        /// </summary>
        public string SummaryComment
        {
            get;
            private set;
        }
    }
}
