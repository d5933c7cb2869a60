namespace Infragistics.Documents.Tagging
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Whenever a region of a source text changes, the editor instructs the tagger to update 
	/// its tags. An example of a tagger is the syntax highlighter. TaggerBase is an abstract base class.
	/// </summary>
	public abstract class TaggerBase<T> : ITagger<T> where T : ITag
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TaggerBase{T}"/> class.
		/// </summary>
		/// <param name="document">The document.</param>
		protected TaggerBase(TextDocument document)
		{
			// This guarantees that Document is never null in derived taggers.
			if (document == null)
				throw new System.ArgumentNullException("document");

			this.Document = document;
		}

		/// <summary>
		/// Gets the document.
		/// </summary>
		protected TextDocument Document { get; private set; }

		public abstract IEnumerable<ITagSpan<T>> GetTags(NormalizedSnapshotSpanCollection spans);
	}
}
