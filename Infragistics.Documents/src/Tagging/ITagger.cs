using System;
using System.Collections.Generic;
using Infragistics.Documents.Parsing;

namespace Infragistics.Documents.Tagging
{
	/// <summary>
	/// Represents a service used to create new <see cref="ITagger{T}"/> instances.
	/// </summary>
	public interface ITaggerProvider
	{
		/// <summary>
		/// Creates a tagger using the specified <see cref="TextDocument"/>.
		/// </summary>
		ITagger< T > CreateTagger<T>(TextDocument document) where T : ITag;

		/// <summary>
		/// The tag type this provider can create taggers for; CreateTagger is expected to be called
		/// with a matching T.
		/// </summary>
		Type SupportedTagType { get; }
	}

	/// <summary>
	/// Represents a service used to aggregate the various classification tags.
	/// </summary>
	public interface ITagger<out T> where T : ITag
	{
		/// <summary>
		/// Returns only tags for the given normalized spans; the result may be lazily enumerated.
		/// </summary>
		IEnumerable< ITagSpan< T > > GetTags( NormalizedSnapshotSpanCollection spans );
	}
}
