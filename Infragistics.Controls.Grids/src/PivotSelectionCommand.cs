namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Enumerator that describes selection commands.
    /// </summary>
    public enum PivotSelectionCommand
    {
        /// <summary>
        /// Select item.
        /// </summary>
        Select
    }
}
