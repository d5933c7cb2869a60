namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Provides information about the values copied to the clipboard.
	/// </summary>
	/// <haslangversions>Native</haslangversions>
	public class SaveToClipboardContext
	{
		/// <summary>
		/// Null for contexts built through the public constructor; passed to
		/// Selection.GetClipboardRootNode to pick the content for a specific copy.
		/// </summary>
		private readonly int? _clipboardOperationId;

		/// <summary>
		/// Gets or sets the data to be placed on the clipboard in the format specified.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		/// <remarks><para>
		/// This property may be set by a <see cref="SerializationProviderBase" /> during its 
		/// <see cref="SerializationProviderBase.SaveToClipboard" /> method to indicate that
		/// the <see cref="RichTextEditor" /> should place this object on the clipboard, in 
		/// the format specified by the value of the <see cref="Format" /> property.
		/// </para></remarks>
		public object Data { get; set; }

		/// <summary>
		/// Gets the format in which to save.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public string Format { get; private set; }

		/// <summary>
		/// Gets the <see cref="Selection"/> to be saved.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public Selection Selection { get; private set; }

		/// <summary>
		/// Gets the <see cref="DocumentRootNode"/> of the selected content.
		/// </summary>
		/// <haslangversions>Native</haslangversions>
		public DocumentRootNode SelectedContentRootNode
		{
			// Not cached; every read asks the Selection again.
			get { return this.Selection.GetClipboardRootNode(_clipboardOperationId); }
		}

		/// <summary>
		/// Initializes a new instance of <see cref="SaveToClipboardContext"/>.
		/// </summary>
		/// <param name="selection">The <see cref="Selection"/> containing the desired content.</param>
		/// <param name="format">A string that names the desired type of serialized content.</param>
		/// <haslangversions>Native</haslangversions>
		public SaveToClipboardContext(Selection selection, string format)
			: this(selection, format, null)
		{
		}

		/// <summary>
		/// Internal overload lets the editor tie the context to one clipboard operation.
		/// </summary>
		internal SaveToClipboardContext(Selection selection, string format, int? clipboardOperationId)
		{
			this.Format = format;
			this.Selection = selection;

			_clipboardOperationId = clipboardOperationId;
		}
	}
}
