using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.ComponentModel.Design;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using Infragistics.Shared;
using System.Windows.Markup;
using System.Windows.Shapes;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// A value used to determine the individual chart type of a scatter series.
	/// </summary>
    public enum ScatterChartType
    {
		/// <summary>
		/// A scatter series chart type determined automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points.
		/// </summary>
		Point = 1,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points connected by line segments.
		/// </summary>
		Line = 2,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points connected by a spline.
		/// </summary>
		Spline = 3,
		/// <summary>
		/// A scatter series represented as a scatter plot using sized elliptical forms based on the three-dimensional coordinates as points.
		/// </summary>
		Bubble = 4,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points color coded based on volume.
		/// </summary>
		HighDensity = 5,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points rendered into filled regions.
		/// </summary>
		Area = 6,
		/// <summary>
		/// A scatter series represented as a scatter plot of individual points connected in a triangular mesh with filled regions bisected by contour lines.
		/// </summary>
		Contour = 7
    }
}
