namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Specifies when to highlight hidden symbols.
	/// </summary>
	public enum HiddenSymbolDisplayMode
	{
		/// <summary>
		/// Do not display hidden symbols.
		/// </summary>
		DoNotDisplay,

		/// <summary>
		/// Display all hidden symbols.
		/// </summary>
		DisplayAllHiddenSymbols,
	}
}
