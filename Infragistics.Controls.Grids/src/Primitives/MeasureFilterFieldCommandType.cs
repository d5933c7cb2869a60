namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides the types of commands that the filter field responds to or fires from within the control's UI when the QuickFilterType is set to Quick.
    /// </summary>
    public enum MeasureFilterFieldCommandType
    {
        /// <summary>
        /// Add condition for value command.
        /// </summary>
        AddValueCondition,

        /// <summary>
        /// Remove condition for value command.
        /// </summary>
        RemoveValueCondition,

        /// <summary>
        /// Clear conditions for value command.
        /// </summary>
        ClearValueConditions
    }
}
