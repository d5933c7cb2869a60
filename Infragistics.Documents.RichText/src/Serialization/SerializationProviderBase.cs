namespace Infragistics.Documents.RichText.Serialization
{
	/// <summary>
	/// Provides a base for types that providing serialization services.
	/// </summary>
	/// <haslangversions>Native</haslangversions>
	public abstract class SerializationProviderBase
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of <see cref="SerializationProviderBase"/>.
		/// </summary>
		protected SerializationProviderBase()
		{
		}

		#endregion Constructors

		#region LoadDocument

		/// <summary>
		/// Loads the document, pushing contents of the <see cref="DocumentRootNode" /> provided 
		/// via the <paramref name="context" /> into it.
		/// </summary>
		/// <param name="context">The context holding information about the document to be loaded.</param>
		protected internal abstract void LoadDocument(LoadDocumentContext context);

		#endregion LoadDocument

		#region LoadFromClipboard

		/// <summary>
		/// Gets the root node of the document being loaded.
		/// </summary>
		/// <param name="context">Contains context information.</param>
		/// <returns>The result of the operation.</returns>
		/// <remarks><para>
		/// Implementers may throw a <see cref="System.FormatException" /> if
		/// the clipboard content could not be parsed.
		/// </para></remarks>
		protected internal virtual LoadFromClipboardResult LoadFromClipboard(LoadFromClipboardContext context)
		{
			// The base supports no clipboard loading and returns null; providers override it to
			// parse pasted data.
			return null;
		}

		#endregion LoadFromClipboard

		#region SaveDocument

		/// <summary>
		/// When implemented in a derived class, saves the document, serializing the contents of the <see cref="RichTextDocument"/> to the target.
		/// </summary>
		/// <param name="context">Contains context information about the document being saved, and the stream to save to.</param>
		/// <haslangversions>Native</haslangversions>
		protected internal abstract void SaveDocument(SaveDocumentContext context);

		#endregion SaveDocument

		#region SaveToClipboard

		/// <summary>
		/// Saves the selected content to the specified <see cref="SaveToClipboardContext" />.
		/// </summary>
		/// <param name="context">Contains information about the content to save.</param>
		/// <returns><c>true</c> if the content has been saved to the clipboard; 
		/// otherwise, <c>false</c>.</returns>
		/// <haslangversions>Native</haslangversions>
		/// <remarks>
		/// <para>
		/// Implementers should set the <see cref="SaveToClipboardContext.Data" /> property to 
		/// store the data they intend to place on the clipboard.
		/// </para>
		/// <para>
		/// If the implementation sets the 
		/// <see cref="SaveToClipboardContext.Data" /> property, it should return <c>true</c>; 
		/// otherwise, it should return <c>false</c>.
		/// </para>
		/// </remarks>
		protected internal virtual bool SaveToClipboard(SaveToClipboardContext context)
		{
			// The base places nothing on the clipboard; overrides set Data and return true.
			return false;
		}

		/// <summary>
		/// Gets or sets which formats the provider supports when copying and pasting to and from the clipboard.
		/// </summary>
		/// <remarks>
		/// This property specifies a comma delimited list of formats supported by this serialization provider when copying and pasting to and from the clipboard. 
		/// If this property is null or empty string then this provider will not be used when copying or pasting content to or from the clipboard.
		/// </remarks>
		public string SupportedClipboardFormats { get; set; }

		#endregion SaveToClipboard
	}
}
