namespace Infragistics.Documents.Parsing
{
    /// <summary>
    /// A code object that represents a single line comment.
    /// </summary>
    internal sealed class SingleLineComment : CodeObject
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SingleLineComment"/> class.
        /// </summary>
        /// <param name="commentText">The text to use as the comment.</param>
        public SingleLineComment(string commentText)
        {
            // Calling this with one string argument picks this overload and not the params one, so
            // braces in the text are not parsed as format items.
            this.CommentText = commentText;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SingleLineComment"/> class.
        /// </summary>
        /// <param name="commentTextFormat">A string to format to becoming the comment.</param>
        /// <param name="args">Arguments for the comment format.</param>
        public SingleLineComment(string commentTextFormat, params object[] args)
        {
            // The format is applied right away, so later changes to args have no effect.
            // Mismatched placeholders throw FormatException here.
            this.CommentText = string.Format(commentTextFormat, args);
        }

        /// <summary>
        /// Evaluates this code object using the specified visitor.
        /// </summary>
        /// <param name="visitor">The visitor to use in evaluating the node.</param>
        public override void Accept(ICodeObjectVisitor visitor)
        {
            visitor.VisitSingleLineComment(this);
        }

        /// <summary>
        /// Gets the text of the comment.
        /// </summary>
        public string CommentText
        {
            get;
            private set;
        }
    }
}
