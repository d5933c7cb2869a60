/*
 * Returns tag spans of type T for a normalized collection of snapshot spans.
 */
using System.Collections.Generic;

namespace Infragistics.Documents.Tagging
{
	internal interface ITagAggregator<T> where T : ITag
	{
		IEnumerable<ITagSpan<T>> GetTags(NormalizedSnapshotSpanCollection spans);
	}
}
