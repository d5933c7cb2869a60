namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes a layout part of the PivotLayoutPanel. 
    /// </summary>
    public enum PivotPartType
    {
        /// <summary>
        /// Default value.
        /// </summary>
        None,

        /// <summary>
        /// Columns part.
        /// </summary>
        Columns,

        /// <summary>
        /// Rows part.
        /// </summary>
        Rows,

        /// <summary>
        /// Filters part.
        /// </summary>
        Filters,

        /// <summary>
        /// Measures part.
        /// </summary>
        Measures,

        /// <summary>
        /// This value is used if an item has been dragged to the remove icon.
        /// </summary>
        DeleteArea
    }
}
