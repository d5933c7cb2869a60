namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes options that determines the command that is fired from the PivotGrid.
    /// </summary>
    public enum PivotGridCommandType
    {
        /// <summary>
        /// A new source has been applied to the dashboard and now need refresh (Replace)
        /// </summary>
        NeedChangeSource,

        /// <summary>
        /// A multidimensional request has been made for the Field Chooser.
        /// </summary>
        MultiDimensional,

        /// <summary>
        /// A request is being made to refresh the grid.
        /// </summary>
        RefreshGrid,

        /// <summary>
        /// A request has been made to refresh the grid immediately, used when source died.
        /// </summary>
        RefreshGridImmediately,

        /// <summary>
        /// A request has been made to load cubes list.
        /// </summary>
        LoadCubes,

        /// <summary>
        /// A PivotGridCommand.
        /// </summary>
        PivotGrid,

        /// <summary>
        /// A request has been made to load members.
        /// </summary>
        RequestMembers,

        /// <summary>
        /// A request has been made to remove columns from the grid.
        /// </summary>
        RemoveColumns,

        /// <summary>
        /// A request has been made to remove rows from the grid.
        /// </summary>
        RemoveRows,

        /// <summary>
        /// A request has been made to remove measures from the grid.
        /// </summary>
        RemoveMeasures,

        /// <summary>
        /// A request has been made to reflect pivot changes in the GUI.
        /// </summary>
        PivotChanged,

        /// <summary>
        /// A request has been made to remove filters from the grid.
        /// </summary>
        RemoveFilterCell,

        /// <summary>
        /// A request has been made to switch a member on a column,
        /// on a row, or in a filter from the row mode to the column mode and
        /// vice versa.
        /// </summary>
        SwitchAxisMember,

        /// <summary>
        /// A request has been made to change order of a member.
        /// </summary>
        SortAxisMember,

        /// <summary>
        /// A request has been made to hide/show the axis.
        /// </summary>
        HideAxis
    }
}
