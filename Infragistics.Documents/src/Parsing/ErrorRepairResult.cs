namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Values which describe the possible outcomes of calling IParseErrorHandler.RepairParser when there is an error which needs recovering from.
	/// </summary>
	internal enum ErrorRepairResult
	{
		/// <summary>
		/// Indicates that the repairer was unable to handle the error.
		/// </summary>
		NotHandled,
		
		/// <summary>
		/// Indicates that the repairer was able to repair the error. This is usually returned after determining that the existing token is in a valid state.
		/// </summary>
		CurrentSymbolCanBeParsed,

		/// <summary>
		/// Indicates that the repairer was able to repair the error. This is usually returned after determining that the next token is in a valid state.
		/// </summary>
		CurrentSymbolCanBeShifted
	}
}
