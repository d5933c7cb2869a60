namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Specifies the direction of sort for the rows or columns.
    /// </summary>
    public enum PivotSortDirection
    {
        /// <summary>
        /// Rows or columns are displayed as they would come from the cube or data provider.
        /// </summary>
        None,

        /// <summary>
        /// Rows or columns are sorted from top to bottom and left to right.
        /// </summary>
        Ascending,

        /// <summary>
        /// Rows or columns are sorted in reverse order from the source.
        /// </summary>
        Descending
    }
}
