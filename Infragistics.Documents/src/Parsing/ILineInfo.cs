using Infragistics.Documents.Lexing;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Stored as a byte, so any flags added here must fit in eight bits.
	/// </summary>
	internal enum LineInfoFlags : byte
	{
		None = 0,
	}
	internal interface ILineInfo : IHierarchicalArrayItem< ILineInfo >
	{
		/// <summary>
		/// Gets the number of lines at and below this item.
		/// </summary>
		int LineCount { get; }

		/// <summary>
		/// Gets the total number of tokens at and below this line info if <see cref="LineTerminatorTokens"/> component is not split.
		/// </summary>
		int FullTokenCount { get; }

		/// <summary>
		/// Token count at and below this item when tokens that span a line terminator are counted
		/// once per line they touch, so it is never less than FullTokenCount.
		/// </summary>
		int TokenCountSplitByLine { get; }

		/// <summary>
		/// Returns the character in the current line at a relative offset.
		/// </summary>
		/// <param name="offset">The relative offset of the character to retrieve.</param>
		char GetCharacter(int offset);

		/// <summary>
		/// Returns the token at a relative index.
		/// </summary>
		/// <param name="index">The relative index of the token to be returned.</param>
		LexerToken GetTokenAtIndex(int index);

		/// <summary>
		/// Returns the token at a relative character offset.
		/// </summary>
		/// <param name="charOffset">The <see cref="Token.Offset"/> of the <see cref="Token"/> to be returned</param>
		LexerToken GetTokenAtOffset(int charOffset);
	}
}
