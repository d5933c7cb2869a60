namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Describes available graphics for KPIs in the PivotGrid.
    /// </summary>
    public enum GraphicType
    {
        /// <summary>
        /// Displays a default graphic.
        /// </summary>
        Default,

        /// <summary>
        /// Displays no graphic.
        /// </summary>
        None,

        /// <summary>
        /// Displays three images that series through red, blue and green.
        /// </summary>
        ThreeStateImages,

        /// <summary>
        /// Displays shapes.
        /// </summary>
        Shapes,

        /// <summary>
        /// Displays graphic images in the style of a traffic light.  Red, yellow and green are used.
        /// </summary>
        TrafficLight,

        /// <summary>
        /// Displays graphic image in the style of a road signs.
        /// </summary>
        RoadSigns,

        /// <summary>
        /// Displays gauge images from red to green.
        /// </summary>
        Gauge,

        /// <summary>
        /// Displays gauge images from green to red.
        /// </summary>
        ReversedGauge,

        /// <summary>
        /// Displays thermometer images that transition from red to green.
        /// </summary>
        Thermometer,

        /// <summary>
        /// Displays cylinder images that transition from red to green.
        /// </summary>
        Cylinder,

        /// <summary>
        /// Displays face graphic images that transition from red, to yellow, then to green.
        /// </summary>
        Faces,

        /// <summary>
        /// Displays arrow graphic images that indicate variance between expected and actual results.
        /// </summary>
        VarianceArrow,

        /// <summary>
        /// Displays arrow graphic images that indicate standard increase/decrease.
        /// </summary>
        StandardArrow,

        /// <summary>
        /// Displays arrow graphic images that indicate status increase/decrease.
        /// </summary>
        StatusArrow,

        /// <summary>
        /// Displays arrow graphic images that reverse increase/decrease .
        /// </summary>
        ReversedStatusArrow
    }
}
