using System;
using System.Windows.Markup;
using Infragistics.Controls.Charts.Util;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Defines the TrendLineManager type. This is used for tracking which
    /// trendline manager(s) are used by an associated chart.
    /// </summary>
    internal enum TrendLineManagerType
    {
        /// <summary>
        /// Type used by category series.
        /// </summary>
        Category = 0,

        /// <summary>
        /// Type used for sorting axis based series.
        /// </summary>
        Sorting = 1,

        /// <summary>
        /// Type used by PolarXAxis series.
        /// </summary>
        Polar = 2,

        /// <summary>
        /// Type used by RadialAxis series.
        /// </summary>
        Radial = 3,

        /// <summary>
        /// Type used by scatter series.
        /// </summary>
        Scatter = 4
    }
}
