namespace Infragistics.Documents.Tagging
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Provides tags indicating <see cref="DiagnosticTag"/> spans.
	/// </summary>
	public class DiagnosticTagger : TaggerBase<IDiagnosticTag>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="DiagnosticTagger"/> class.
		/// </summary>
		/// <param name="document">The document this tagger works on.</param>
		public DiagnosticTagger(TextDocument document)
			: base(document)
		{
		}

		/// <summary>
		/// If there is no syntax tree or root node, no tags are produced.
		/// </summary>
		public override IEnumerable<ITagSpan<IDiagnosticTag>> GetTags(NormalizedSnapshotSpanCollection spans)
		{
			if (this.Document == null ||
				this.Document.SyntaxTree == null ||
				this.Document.SyntaxTree.RootNode == null)
			{
				yield break;
			}

			TextDocumentSnapshot snapshot = null;

			foreach (SnapshotSpan span in spans)
			{
				if (snapshot == null)
					snapshot = span.Snapshot;

				// The diagnostics are looked up in the current syntax tree, but their spans are
				// placed on the snapshot of the first span.
				foreach (var diagnostic in this.Document.SyntaxTree.RootNode.GetDiagnostics(span.TextSpan))
				{
					yield return new TagSpan<IDiagnosticTag>(new SnapshotSpan(snapshot, diagnostic.Span), new DiagnosticTag(diagnostic));
				}
			}
		}
	}
}
