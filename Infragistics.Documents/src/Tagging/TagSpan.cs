namespace Infragistics.Documents.Tagging
{
	using System;
	
    public class TagSpan<T> : ITagSpan<T> where T : ITag
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TagSpan{T}"/> class defining a span of characters in a single text snapshot and a <typeparamref name="T"/> that provides more information about that span.
        /// </summary>
        /// <param name="span">A <see cref="SnapshotSpan"/>, the extent of which defines the range of the text snapshot that a given <see cref="ITag"/> applies to.</param>
        /// <param name="tag">An <see cref="ITag"/> object that contains more information about the range of the text snapshot that <paramref name="span"/> spans.</param>
        public TagSpan(SnapshotSpan span, T tag)
        {
            // Tag must be non-null, while the span is a value that is stored as it is.
            if (tag == null)
                throw new ArgumentNullException("tag");

            this.Span = span;
            this.Tag = tag;
        }

        /// <summary>
        /// Gets the span of the source text that this <typeparamref name="T"/> applies to.
        /// </summary>
        /// <value>A <see cref="SnapshotSpan"/> that is the span of the text snapshot that this <typeparamref name="T"/> refers to.</value>
        public SnapshotSpan Span { get; private set; }

        /// <summary>
        /// Gets an object that contains more information about the span of text snapshot that <see cref="Span"/> contains.
        /// </summary>
        /// <value>A <typeparamref name="T"/> object.</value>
        public T Tag { get; private set; }
    }
}
