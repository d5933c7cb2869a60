namespace Infragistics.Documents.Tagging
{
	using System.Collections.Generic;
	
	/// <summary>
	/// Provides tags indicating <see cref="ClassificationTag"/> spans.
	/// </summary>
	public class ClassificationTagger : TaggerBase<IClassificationTag>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationTagger"/> class.
		/// </summary>
		/// <param name="document">The document this tagger works on.</param>
		public ClassificationTagger(TextDocument document)
			: base(document)
		{
		}

		/// <summary>
		/// All spans are assumed to share the snapshot of the first span.
		/// </summary>
		public override IEnumerable<ITagSpan<IClassificationTag>> GetTags(NormalizedSnapshotSpanCollection spans)
		{
			TextDocumentSnapshot snapshot = null;

			foreach (SnapshotSpan span in spans)
			{
				if (snapshot == null)
					snapshot = span.Snapshot;

				foreach (var token in snapshot.GetTokens(span, null, false, true))
				{
					var terminalSymbol = token.TerminalSymbol;
					var element = ClassificationType.FromLanguageElement(terminalSymbol.LanguageElement);
					// Undefined elements fall back to a tag keyed by the language element name, so
					// they can still be styled by key.
					if (element == ClassificationType.Undefined)
						yield return new TagSpan<IClassificationTag>(new SnapshotSpan(snapshot, token.Span), new ClassificationTag(terminalSymbol.LanguageElementName));
					else
						yield return new TagSpan<IClassificationTag>(new SnapshotSpan(snapshot, token.Span), new ClassificationTag(element));
				}
			}
		}
	}
}
