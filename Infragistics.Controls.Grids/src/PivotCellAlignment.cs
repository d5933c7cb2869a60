namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Provides options for vertical alignment of content within a cell.
    /// </summary>
    public enum PivotCellAlignment
    {
        /// <summary>
        /// Align content to the top of the containing cell.
        /// </summary>
        Top,

        /// <summary>
        /// Align content to the bottom of the containing cell.
        /// </summary>
        Bottom,

        /// <summary>
        /// No alignment is explicitly set.
        /// </summary>
        NotSet
    }
}
