namespace Infragistics.Documents
{
	/// <summary>
	/// Describes the origin of a change to a document.
	/// </summary>
	public enum TextChangeSource
	{
		/// <summary>
		/// A regular change.
		/// </summary>
		Change = 0,

		/// <summary>
		/// A change caused by an undo.
		/// </summary>
		Undo,

		/// <summary>
		/// A change caused by a redo.
		/// </summary>
		Redo
	}
}
