namespace Infragistics.Documents
{
	/// <summary>
	/// Describes when the casing of text in a document is corrected automatically.
	/// </summary>
	public enum TextDocumentAutoCasingMode
	{
		/// <summary>
		/// The casing is not corrected automatically.
		/// </summary>
		None = 0,

		/// <summary>
		/// The casing is corrected when a line is completed.
		/// </summary>
		OnLineCompleted
	}
}
