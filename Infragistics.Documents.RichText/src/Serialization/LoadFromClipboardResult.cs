namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// The result of calling <see cref="DocumentSerializer.LoadFromClipboard(LoadFromClipboardContext)"/>.
	/// </summary>
	public class LoadFromClipboardResult
	{
		/// <summary>
		/// Initializes a new instance of <see cref="LoadFromClipboardResult"/>.
		/// </summary>
		/// <param name="rootNode">
		/// The <see cref="Infragistics.Documents.RichText.DocumentRootNode"/> node loaded from the clipboard.
		/// </param>
		/// <param name="breakParagraphAfterContent">
		/// <c>true</c> if the load implementation has indicated that after a
		/// paste operation a new paragraph should be begun.
		/// </param>
		public LoadFromClipboardResult(DocumentRootNode rootNode, bool breakParagraphAfterContent = false)
		{
			// RootNode is not checked for null.
			this.BreakParagraphAfterContent = breakParagraphAfterContent;
			this.RootNode = rootNode;
		}

		/// <summary>
		/// Indicates if the provider implementation has indicated that after a paste operation a
		/// new paragraph should be begun.
		/// </summary>
		public bool BreakParagraphAfterContent { get; private set; }

		/// <summary>
		/// The <see cref="Infragistics.Documents.RichText.DocumentRootNode"/> instance that resulted from calling
		/// <see cref="DocumentSerializer.LoadFromClipboard(LoadFromClipboardContext)"/>.
		/// </summary>
		public DocumentRootNode RootNode { get; private set; }

	}
}
