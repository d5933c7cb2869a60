/*
 * Bundles a text replacement's outcome: the individual changes, the old text, an overall change
 * and the new token line buffer.
 */
using Infragistics.Documents.Collections;
using Infragistics.Documents.Lexing;
using Infragistics.Documents.Tagging;
using Infragistics.Documents.Native;

namespace Infragistics.Documents.Parsing
{
	internal struct ReplaceTextResult
	{
		public ITextChange[] Changes;
		public string OldText;
		public ITextChange OverallChange;

		public TokenLineBufferInternal NewBuffer;
	}
}
