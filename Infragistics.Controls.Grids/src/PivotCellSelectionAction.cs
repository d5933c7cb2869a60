namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Provides options that determine the behavior of row or cell selection type when the user clicks on a cell.
    /// </summary>
    public enum PivotCellSelectionAction
    {
        /// <summary>
        /// When a cell is clicked the entire row is selected for multiple selection type in row header.
        /// </summary>
        SelectRow,

        /// <summary>
        /// When a cell is clicked only the cell is selected for multiple selection type in row header.
        /// </summary>
        SelectCell
    }
}
