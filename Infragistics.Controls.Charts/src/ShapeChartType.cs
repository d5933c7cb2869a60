using System.Windows;
using System.Windows.Controls;
using System.Windows.Shapes;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.ComponentModel.Design;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
#if !SILVERLIGHT
using System.Windows.Markup;
#endif

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Chart types drawn using shapes rather than lines.
	/// </summary>
    public enum ShapeChartType
    {
		/// <summary>
		/// A shape series chart type determined automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points.
		/// </summary>
		Point = 1,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points connected by line segments.
		/// </summary>
		Line = 2,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points connected by a spline.
		/// </summary>
		Spline = 3,
		/// <summary>
		/// A shape series represented as a scatter plot using sized elliptical forms based on the three-dimensional coordinates as points.
		/// </summary>
		Bubble = 4,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points color coded based on volume.
		/// </summary>
		HighDensity = 5,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points rendered into filled regions.
		/// </summary>
		Area = 6,
		/// <summary>
		/// A shape series represented as a scatter plot of individual points connected in a triangular mesh with filled regions bisected by contour lines.
		/// </summary>
		Contour = 7,
		/// <summary>
		/// A shape series represented as a scatter plot of enclosed shapes based on the three-dimensional coordinates as points.
		/// </summary>
		Polygon = 8,
		/// <summary>
		/// A shape series represented as a scatter plot of enclosed shapes based on the three-dimensional coordinates as points.
		/// </summary>
		Polyline = 9
    }
}
