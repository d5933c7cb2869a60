namespace Infragistics.Documents.RichText
{
	/// <summary>
	/// A match found in a document.
	/// </summary>
	/// <seealso cref="IDocumentFindAndReplace.Find(string, FindOptions)"/>
	/// <seealso cref="Replacement"/>
	public class FindMatch
	{
		#region Private Members

		/// <summary>
		/// Versioned so the span can be adjusted as earlier replacements change the document.
		/// </summary>
		private VersionedDocumentSpan			_span;
		private string							_text;
		#endregion //Private Members

		#region Constructor
		/// <summary>
		/// Initializes a new <see cref="FindMatch"/>
		/// </summary>
		/// <param name="span"></param>
		/// <param name="text"></param>
		public FindMatch( VersionedDocumentSpan span, string text )
		{
			// Stored as given; neither span nor text is validated.
			_span = span;
			_text = text;
		}
		#endregion //Constructor

		#region Public Properties

		/// <summary>
		/// Gets the span of the match. If replacements are being made this span is versioned and will automatically be incremented as the replacements are made.
		/// </summary>
		public VersionedDocumentSpan Span
		{
			get { return _span; }
		}

		/// <summary>
		/// Gets the matched text.
		/// </summary>
		public string Text
		{
			get { return _text; }
		}

		#endregion //Public Properties
	}
}
