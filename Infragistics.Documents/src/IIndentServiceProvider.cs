using System;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents
{
	/// <summary>
	/// Provides indentation information for a TextDocument.
	/// </summary>
	public interface IIndentServiceProvider
	{
		/// <summary>
		/// Calculates the optimal indent for a line.
		/// </summary>
		/// <param name="document">The document containing the line.</param>
		/// <param name="lineIndex">The index of the line.</param>
		/// <returns>The number of characters by which the line should be indented.</returns>
		int CalculateLineIndent(TextDocument document, int lineIndex);

		/// <summary>
		/// Indicates wether the specified token causes the block to be indented.
		/// </summary>
		Boolean? IsSignificantForIndent(Token token);
	}
}
