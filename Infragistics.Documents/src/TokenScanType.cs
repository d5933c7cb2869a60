namespace Infragistics.Documents
{
	/// <summary>
	/// Describes kinds of token locations.
	/// </summary>
	public enum TokenScanType
	{
		/// <summary>
		/// The end of the current token.
		/// </summary>
		CurrentTokenEnd = 0,

		/// <summary>
		/// The start of the current token.
		/// </summary>
		CurrentTokenStart,

		/// <summary>
		/// The end of the next token.
		/// </summary>
		NextTokenEnd,

		/// <summary>
		/// The start of the next token.
		/// </summary>
		NextTokenStart,

		/// <summary>
		/// The end of the previous token.
		/// </summary>
		PreviousTokenEnd,

		/// <summary>
		/// The start of the previous token.
		/// </summary>
		PreviousTokenStart
	}
}
