namespace Infragistics.Controls.Grids.Primitives
{
	/// <summary>
	/// Enumeration of types used to display the appropriate type of styled tooltip for the SpreadsheetTooltipPresenter.
	/// </summary>
    public enum SpreadsheetToolTipType
    {
        /// <summary>
        /// Indicates the ClippedValueTooltip template should be displayed.
        /// </summary>
        ClippedValue = 0,
        /// <summary>
        /// Indicates the InvalidDateTimeTooltip template should be displayed.
        /// </summary>
        InvalidDateTime = 1,
        /// <summary>
        /// Indicates the HyperlinkDefault template should be displayed.
        /// </summary>
        HyperlinkDefault = 2,
        /// <summary>
        /// Indicates the HyperlinkTooltip template should be displayed.
        /// </summary>
        Hyperlink = 3,
        /// <summary>
        /// Indicates the FilterButtonTooltip template should be displayed.
        /// </summary>
        FilterButton = 4,
    }
}
