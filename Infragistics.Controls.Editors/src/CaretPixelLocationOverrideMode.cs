namespace Infragistics.Controls.Editors
{
	/// <summary>
	/// Indicates if the caret pixel calculation needs to be offset
	/// </summary>
	internal enum CaretPixelLocationOverrideMode
	{
		/// <summary>
		/// None
		/// </summary>
		None,
		/// <summary>
		/// ForceLocationToStartOfLine
		/// </summary>
		ForceLocationToStartOfLine,
		/// <summary>
		/// ForceLocationToEndOfLine
		/// </summary>
		ForceLocationToEndOfLine,
	}
}
