namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Values indicating the order in which a tree is walked.
	/// </summary>
	internal enum TreeWalkingOptions
	{
		/// <summary>
		/// TopDown is zero, so an unset value of this type means TopDown.
		/// </summary>
		TopDown = 0,
		BottomUp
	}
}
