namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Enumerator that describes selection behavior of cells, rows or columns.
    /// </summary>
    public enum PivotSelectionType
    {
        /// <summary>
        /// Selection of the cell, row, or column is not allowed.
        /// </summary>
        None,

        /// <summary>
        /// Only one the cell, row, or column can be selected.
        /// </summary>
        Single,

        /// <summary>
        /// More than one cell, row, or column can be selected at the same time.
        /// </summary>
        Multiple
    }
}
