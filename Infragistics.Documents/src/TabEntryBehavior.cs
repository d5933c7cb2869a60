namespace Infragistics.Documents
{
	/// <summary>
	/// Describes how whitespace gets entered for a document.
	/// </summary>
	public enum TabEntryBehavior
	{
		/// <summary>
		/// Indicates that the document should keep tabs in the document when they're typed.
		/// </summary>
		KeepTabs = 0,

		/// <summary>
		/// Indicates that the document should replace tabs with equivalent spaces when they're typed.
		/// The TextDocument.TabWidth property should be accurate, otherwise the amount of spaces inserted will
		/// be incorrect.
		/// </summary>
		ReplaceTabsWithSpaces
	}
}
