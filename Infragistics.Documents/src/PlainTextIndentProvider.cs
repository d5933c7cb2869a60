/*
 * Keeps every line at its current indent and skips all block-based adjustment.
 */
namespace Infragistics.Documents
{
	internal class PlainTextIndentProvider : IndentProvider
	{
		public override int CalculateLineIndent(TextDocument document, int lineIndex)
		{
			Utilities.VerifyNotNull(document, "document");

			return document.CurrentSnapshot.LineFromIndex(lineIndex).GetIndent();
		}
	}
}
