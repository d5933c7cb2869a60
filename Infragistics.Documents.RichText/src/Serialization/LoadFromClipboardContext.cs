namespace Infragistics.Documents.RichText.Serialization
{
    /// <summary>
	/// Provides information about how a serialization provider should perform a load from clipboard operation
	/// </summary>
	public class LoadFromClipboardContext
	{
		#region Properties (public)

		/// <summary>
		/// It is not set by the constructor; it stays null until library code assigns it.
		/// </summary>
		internal RichTextDocument AssociatedDocument { get; set; }

		/// <summary>
		/// Gets the data from the clipboard.
		/// </summary>
		/// <remarks>
		/// <para class="body">
		/// This property will be a <see cref="System.Windows.IDataObject"/>, a stream or other data holder.
		/// </para>
		/// </remarks>
		public object Data { get; private set; }
		/// <summary>
		/// Gets the clipboard format.
		/// </summary>
		public string Format { get; private set; }
		/// <summary>
		/// Gets a flag indicating whether the document is currently paired with
		/// another document
		/// </summary>
		public bool HasMultipleSelections { get; private set; }

		#endregion //Properties (public)

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="LoadFromClipboardContext"/> class.
		/// </summary>
		/// <param name="data">The clipboard data.</param>
		/// <param name="format">The data type format.</param>
		/// <param name="hasMultipleSelections">A flag indicating whether the document is currently paired with another document</param>
		public LoadFromClipboardContext(object data, string format, bool hasMultipleSelections = false)
		{
			// Data and format are both required; Format is then compared by exact, case-sensitive
			// string equality.
			Utilities.VerifyNotNull(data, "data");
			Utilities.VerifyNotNull(format, "format");

			this.Data = data;
			this.Format = format;
			HasMultipleSelections = hasMultipleSelections;
		}
		#endregion //Constructor
	}
}
