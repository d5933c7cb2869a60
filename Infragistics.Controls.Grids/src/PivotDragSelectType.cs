namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Enumerator that describes drag select options.
    /// </summary>
    public enum PivotDragSelectType
    {
        /// <summary>
        /// Drag selection is not available.
        /// </summary>
        None,

        /// <summary>
        /// Drag selection of cells.
        /// </summary>
        Cell,

        /// <summary>
        /// Drag selection of rows.
        /// </summary>
        Row,

        /// <summary>
        /// Drag selection of columns.
        /// </summary>
        Column
    }
}
