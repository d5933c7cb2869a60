using System;

namespace Infragistics.Documents.Tagging
{
	/// <summary>
	/// Covariant in T, so a span of a derived tag type can be used where a span of a base tag type
	/// is expected.
	/// </summary>
	public interface ITagSpan< out T >
		where T : ITag
	{
		/// <summary>
		/// Gets the <see cref="SnapshotSpan"/> that this tag spans.
		/// </summary>
		SnapshotSpan Span { get; }

		/// <summary>
		/// Gets the applied <see cref="ITag"/>.
		/// </summary>
		T Tag { get; }
	}
}
