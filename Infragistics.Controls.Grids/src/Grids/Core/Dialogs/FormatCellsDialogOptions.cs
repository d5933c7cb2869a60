namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// Represents a class containing options used to customize 
    /// the FormatCellsDialog for the Spreadsheet control.
    /// </summary>
    internal class FormatCellsDialogOptions 
    {
        /// <summary>
        /// Initializes a new instance of the FormatCellsDialogOptions class.
        /// </summary>
        internal FormatCellsDialogOptions()
        {
            // Null leaves the initial tab unchosen rather than naming a specific one.
            this.InitialTab = null;
            // Font name, size, merge, subscript and superscript choices all start enabled and are
            // turned off only by a caller.
            this.IsFontNameSelectionEnabled = true;
            this.IsFontSizeSelectionEnabled = true;
            // Inside borders start not editable, so a caller must turn them on where they apply.
            this.IsInsideHorizontalBorderEditable = false;
            this.IsInsideVerticalBorderEditable = false;
            this.IsMergeCellsSelectionEnabled = true;
            this.IsSubscriptSelectionEnabled = true;
            this.IsSuperscriptSelectionEnabled = true;
            // All tabs show by default; VisibleTabs is typed as FormatCellsDialogTab and assigned
            // All, so a caller narrows it to hide tabs.
            this.VisibleTabs = FormatCellsDialogTab.All;
        }

        #region Internal properties

        /// <summary>
        /// Specifies the Tab that is displayed when the FormatCells dialog 
        /// initially opens.
        /// </summary>
        internal FormatCellsDialogTab? InitialTab { get; set; }

        /// <summary>
        /// Specifies if the FontName selection control is enabled.
        /// </summary>
        internal bool IsFontNameSelectionEnabled { get; set; }

        /// <summary>
        /// Specifies if the FontSize selection control is enabled.
        /// </summary>
        internal bool IsFontSizeSelectionEnabled { get; set; }

        /// <summary>
        /// Specifies if the inside horizontal border is editable.
        /// </summary>
        internal bool IsInsideHorizontalBorderEditable { get; set; }

        /// <summary>
        /// Specifies if the inside vertical border is editable.
        /// </summary>
        internal bool IsInsideVerticalBorderEditable { get; set; }

        /// <summary>
        /// Specifies if the Merge Cells selection control is enabled.
        /// </summary>
        internal bool IsMergeCellsSelectionEnabled { get; set; }

        /// <summary>
        /// Specifies if the Subscript control is enabled.
        /// </summary>
        internal bool IsSubscriptSelectionEnabled { get; set; }

        /// <summary>
        /// Specifies if the Superscript control is enabled.
        /// </summary>
        internal bool IsSuperscriptSelectionEnabled { get; set; }

        /// <summary>
        /// Specifies the tabs that are visible.
        /// </summary>
        internal FormatCellsDialogTab VisibleTabs { get; set; }

        #endregion Internal properties
    }
}
