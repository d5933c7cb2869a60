namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Values indicating the type of parse action.
	/// </summary>
	internal enum ActionType : byte
	{
		/// <summary>
		/// Error is zero, so an unset action type of this byte enum reads as Error.
		/// </summary>
		Error = 0,
		Shift,
		Reduce,
		Ambiguous
	}
}
