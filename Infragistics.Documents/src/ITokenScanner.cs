using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
	/// Represents an object which can move through the tokens of a TextDocumentSnapshot.
	/// </summary>
	internal interface ITokenScanner
	{
		/// <summary>
		/// Moves to a token relative to the current offset.
		/// </summary>
		/// <param name="scanType">The kind of token location to move to.</param>
		/// <param name="filter">An optional filter for the tokens which can be moved to.</param>
		bool SeekToToken(TokenScanType scanType, Func<Token, bool> filter = null);

		/// <summary>
		/// Gets or sets the current offset.
		/// </summary>
		int CurrentOffset { get; set; }

		/// <summary>
		/// Gets the current token.
		/// </summary>
		Token CurrentToken { get; }

		/// <summary>
		/// Gets the snapshot being scanned.
		/// </summary>
		TextDocumentSnapshot Snapshot { get; }
	}
}
