namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Represents the action that will be occurred in the PivotLayoutPanel.
    /// </summary>
    public enum NeedChangeAction
    {
        /// <summary>
        /// Item will be added..
        /// </summary>
        Add,

        /// <summary>
        /// Item will be removed.
        /// </summary>
        Remove,

        /// <summary>
        /// Item will be inserted to the collection (PivotRowItems, PivotColumnItems, PivotFilterItems, PivotMeasureItems).
        /// </summary>
        Insert,

        /// <summary>
        /// Item will be swap in the collection (PivotRowItems, PivotColumnItems, PivotFilterItems, PivotMeasureItems).
        /// </summary>
        Swap
    }
}
