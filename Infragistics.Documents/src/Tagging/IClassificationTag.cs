using System;

namespace Infragistics.Documents.Tagging
{
	/// <summary>
	/// A <see cref="ITagSpan{T}.Tag"/> type that can be used to indicate what the the classification type of something is.
	/// </summary>
	public interface IClassificationTag : ITag
	{
		/// <summary>
		/// Gets the <see cref="ClassificationType"/> indicating what the style is for the <see cref="ITagSpan{T}.Span" /> in which this tag is applied to.
		/// </summary>
		ClassificationType ClassificationType { get; }

		/// <summary>
		/// Gets the key of the <see cref="ClassificationType"/> indicating what the style is for the <see cref="ITagSpan{T}.Span" /> in which this tag is applied to.
		/// </summary>
		string ClassificationTypeKey { get; }
	}
}
