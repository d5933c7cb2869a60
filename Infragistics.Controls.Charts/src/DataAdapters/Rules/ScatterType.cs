namespace Infragistics.Controls.Charts.DataAdapters.Rules
{
    /// <summary>
    /// The types of scatter series support for preceding or following breakeven rules.
    /// </summary>
    internal enum ScatterType
    {
        /// <summary>
        /// Represents a series type with no known or unrecognized type.
        /// </summary>
        Unknown = 0,

        /// <summary>
        /// Represents the ScatterPolyline series type.
        /// </summary>
        Polyline = 1,

        /// <summary>
        /// Represents the ScatterPolygon series type.
        /// </summary>
        Polygon = 2,

        /// <summary>
        /// Represents the ScatterPoint series type.
        /// </summary>
        Point = 3,

        /// <summary>
        /// Represents the rule type for a breakeven.
        /// </summary>
        BreakEven = 4
    }
}
