namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Enumerator that describes available settings that KPI can bind to.
    /// </summary>
    public enum IndicatorType
    {
        /// <summary>
        /// Value will be shown in a KPI cell.
        /// </summary>
        Value,

        /// <summary>
        /// Indicates what value the User is aiming for.
        /// </summary>
        Goal,

        /// <summary>
        /// Indicates the Goal, Value, Threshold1 and Threshold2 relationship.
        /// </summary>
        Status,

        /// <summary>
        /// Indicates the direction of the changes in a KPI. 
        /// </summary>
        Trend,

        /// <summary>
        /// Custom information for the given KPI.
        /// </summary>
        Weight
    }
}
