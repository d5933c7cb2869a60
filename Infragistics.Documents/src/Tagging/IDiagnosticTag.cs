/*
 * A tag that attaches a node diagnostic to its tagged span.
 */
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Tagging
{
	public interface IDiagnosticTag : ITag
	{
		NodeDiagnostic Diagnostic { get; }
	}
}
