namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Specifies the possible keyboard keys that can be used in combination with the mouse to sort the grid rows or columns.
    /// </summary>
    public enum PivotMultiSortingKey
    {
        /// <summary>
        /// Use Control key to perform mutltiply sorting.
        /// </summary>
        Control,

        /// <summary>
        /// Use Shift key to perform mutltiply sorting.
        /// </summary>
        Shift
    }
}
