/*
 * Enumerates the spline variants a series can request; both members carry explicit values, 0 and
 * 1, so stored or cast numbers keep their meaning even if members are reordered.
 */
using System.ComponentModel.Design;
using Infragistics;
using System.Windows;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This represents the type of spline.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum SplineType
    {
		Natural = 0,
		Clamped = 1
    }
}
