/*
 * Wraps a NodeDiagnostic as an IDiagnosticTag; the constructor throws ArgumentNullException when
 * the diagnostic's Message is null.
 */
namespace Infragistics.Documents.Tagging
{
	using System;
	using Infragistics.Documents.Parsing;
	
	public class DiagnosticTag : IDiagnosticTag
	{
		public DiagnosticTag(NodeDiagnostic diagnostic)
		{
			if (diagnostic.Message == null)
				throw new ArgumentNullException("diagnostic");

			this.Diagnostic = diagnostic;
		}

		public NodeDiagnostic Diagnostic { get; private set; }
	}
}
