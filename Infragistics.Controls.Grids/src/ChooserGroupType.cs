namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Enumerator that describes the container for drag and drop in the Field Chooser.
    /// </summary>
    public enum ChooserGroupType
    {
        /// <summary>
        /// The container is rows.
        /// </summary>
        Rows,
        /// <summary>
        /// The container is columns.
        /// </summary>
        Columns,
        /// <summary>
        /// The container is filters.
        /// </summary>
        Filters,
        /// <summary>
        /// The container is measures.
        /// </summary>
        Measures
    }
}
