namespace Infragistics.Documents.Tagging
{
	using System;
	using System.Collections.Generic;

	public class DocumentTagAggregator<T> : ITagAggregator<T> where T : ITag
	{
		internal DocumentTagAggregator(TextDocument document)
		{
			if (document == null)
				throw new ArgumentNullException("document");

			this.Document = document;
		}

		internal TextDocument Document { get; set; }

		public IEnumerable<ITagSpan<T>> GetTags(NormalizedSnapshotSpanCollection spans)
		{
			TextDocument document = this.Document;
			foreach (var taggerProvider in document.GetTaggerProviders())
			{
				// The check keeps only providers whose tag type T can hold, so CreateTagger does
				// not fall into the null result of its as cast.
				if (typeof(T).IsAssignableFrom(taggerProvider.SupportedTagType))
				{
					// A new tagger is created for each provider every time this is called.
					var tagger = taggerProvider.CreateTagger<T>(document);
					foreach (var item in tagger.GetTags(spans))
						yield return item;
				}
			}
		}
	}
}
