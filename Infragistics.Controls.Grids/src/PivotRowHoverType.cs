namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Specifies the hover option to use in PivotGrid.
    /// </summary>
    public enum PivotRowHoverType
    {
        /// <summary>
        /// Hovering is done one mouse over for the cell.
        /// </summary>
        Cell,

        /// <summary>
        /// Hovering is done on mouse over for the row.
        /// </summary>
        Row,

        /// <summary>
        /// There is no hover effect.
        /// </summary>
        None
    }
}
