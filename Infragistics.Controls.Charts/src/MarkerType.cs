using System.ComponentModel.Design;
using Infragistics;
using Infragistics.Collections;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Determines the shape drawn on top of data points determined by the x/y coordinate values.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    public enum MarkerType
    {
		/// <summary>
		/// Marker type is unspecified.
		/// </summary>
		Unset = 0,
		/// <summary>
		/// Marker type is not drawn.
		/// </summary>
		None = 1,
		/// <summary>
		/// Marker type is determined automatically.
		/// </summary>
		Automatic = 2,
		/// <summary>
		/// Marker type is circle.
		/// </summary>
		Circle = 3,
		/// <summary>
		/// Marker type is triangle.
		/// </summary>
		Triangle = 4,
		/// <summary>
		/// Marker type is pyramid.
		/// </summary>
		Pyramid = 5,
		/// <summary>
		/// Marker type is square.
		/// </summary>
		Square = 6,
		/// <summary>
		/// Marker type is diamond.
		/// </summary>
		Diamond = 7,
		/// <summary>
		/// Marker type is pentagon.
		/// </summary>
		Pentagon = 8,
		/// <summary>
		/// Marker type is hexagon.
		/// </summary>
		Hexagon = 9,
		/// <summary>
		/// Marker type is tetragram.
		/// </summary>
		Tetragram = 10,
		/// <summary>
		/// Marker type is pentagram.
		/// </summary>
		Pentagram = 11,
		/// <summary>
		/// Marker type is hexagram.
		/// </summary>
		Hexagram = 12,
		/// <summary>
		/// Marker type is hidden.
		/// </summary>
		Hidden = 13
    }
}
