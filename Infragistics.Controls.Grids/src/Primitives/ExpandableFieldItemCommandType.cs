namespace Infragistics.Controls.Grids.Primitives
{
    /// <summary>
    /// Provides the commands for use with associated UI controls that are part of the PropertyField or MeasureField control's UI.
    /// </summary>
    public enum ExpandableFieldItemCommandType
    {
        /// <summary>
        /// Member editor OK command.
        /// </summary>
        OK,

        /// <summary>
        /// Member editor Cancel command.
        /// </summary>
        Cancel,

        /// <summary>
        /// Start peek members command.
        /// </summary>
        StartPeek,

        /// <summary>
        /// Stop peek members command.
        /// </summary>
        StopPeek
    }
}
