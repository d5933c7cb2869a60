namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Provides options for the resizing behavior of RowHeaderColumn, TreeColumn and DataColumn.
    /// </summary>
    public enum PivotColumnResizingType
    {
        /// <summary>
        /// Resizing is disabled.
        /// </summary>
        Disabled,

        /// <summary>
        /// Resize an indicator.
        /// </summary>
        Indicator,

        /// <summary>
        /// Resize a column immediately.
        /// </summary>
        Immediate
    }
}
