namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides the types of commands that filter field responds to or fires from within the control's UI.
    /// </summary>
    public enum AdvancedFilterFieldCommandType
    {
        /// <summary>
        /// Add a label condition command.
        /// </summary>
        AddLabelCondition,

        /// <summary>
        /// Remove a label condition command.
        /// </summary>
        RemoveLabelCondition,

        /// <summary>
        /// Clear all label conditions command.
        /// </summary>
        ClearLabelConditions,

        /// <summary>
        /// Select member and SubTree command.
        /// </summary>
        SelectHierarchySubTree
    }
}
