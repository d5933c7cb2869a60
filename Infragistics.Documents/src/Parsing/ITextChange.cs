using Infragistics.Documents.Backport;

namespace Infragistics.Documents.Parsing
{
	/// <summary>
	/// Represents a change to the document.
	/// </summary>
	internal interface ITextChange
	{
		/// <summary>
		/// Gets the new text assocated with this change.
		/// </summary>
		string NewText { get; }

		/// <summary>
		/// Gets the original text that this change represents.
		/// </summary>
		string OldText { get; }

		/// <summary>
		/// Gets the original offset of this change in the <see cref="ITextSource"/>.
		/// </summary>
		int Offset { get; }

		/// <summary>
		/// Gets the <see cref="TextChangeType"/>.
		/// </summary>
		TextChangeType ChangeType { get; }

		/// <summary>
		/// Gets a value indicating whether this change will be ignored with respect to its effect on tracking.
		/// </summary>
		bool IsTrackingNeutral { get; }
	}
}
