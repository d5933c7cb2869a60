namespace Infragistics.Documents
{
	/// <summary>
	/// Describes kinds of line locations.
	/// </summary>
	public enum LineScanType
	{
		/// <summary>
		/// The end of the current line.
		/// </summary>
		CurrentLineEnd = 0,

		/// <summary>
		/// The start of the current line.
		/// </summary>
		CurrentLineStart,

		/// <summary>
		/// The end of the next line.
		/// </summary>
		NextLineEnd,

		/// <summary>
		/// The start of the next line.
		/// </summary>
		NextLineStart,

		/// <summary>
		/// The end of the previous line.
		/// </summary>
		PreviousLineEnd,

		/// <summary>
		/// The start of the previous line.
		/// </summary>
		PreviousLineStart
	}
}
