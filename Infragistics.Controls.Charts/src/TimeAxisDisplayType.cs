using System.Windows.Controls;
using System.Windows;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the type of layout used by a TimeAxis.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum TimeAxisDisplayType
    {
		/// <summary>
		/// A continuous layout is created that evenly spaces items regardless of interval.
		/// </summary>
		Continuous = 0,
		/// <summary>
		/// A discrete layout is created that incorporates a number of labels separated by gaps that may not be evenly spaced sometimes.
		/// </summary>
		Discrete = 1
    }
}
