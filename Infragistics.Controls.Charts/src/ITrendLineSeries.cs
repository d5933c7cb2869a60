using System.Windows.Media;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents charts supporting trendlines.
    /// </summary>
    internal interface ITrendLineSeries
    {
        /// <summary>
        /// Gets or sets the brush used to draw the trend line.
        /// </summary>
        Brush TrendLineBrush { get; set; }

        /// <summary>
        /// Gets or sets the thickness of the trend line.
        /// </summary>
        double TrendLineThickness { get; set; }

        /// <summary>
        /// Gets or sets the type used to determine the trend line calculation method.
        /// </summary>
        TrendLineType TrendLineType { get; set; }

        /// <summary>
        /// Gets or sets the period used in calculating the trend line.
        /// </summary>
        int TrendLinePeriod { get; set; }
    }
}
