namespace Infragistics.Documents.Lexing
{
	/// <summary>
	/// Values indicating the kind of a special character in a pattern.
	/// </summary>
	internal enum SpecialCharacterType
	{
		/// <summary>
		/// StartOfString is zero, so an unset value of this type reads as StartOfString.
		/// </summary>
		StartOfString = 0,
		Boundary,
		NonBoundary,
		Digit,
		NonDigit,
		WhiteSpace,
		NonWhiteSpace,
		Word,
		NonWord,
		EndOfPreviousMatch,
		EndOfString,
		EndOfStringBeforeNewLine,
		Wildcard,
		StartOfLine,
		EndOfLine
	}
}
