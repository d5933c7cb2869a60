using System.Windows;
using System.Windows.Controls;
using Infragistics.Controls.Charts;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.ComponentModel.Design;
using Infragistics.Controls.Charts.Util;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the strategy to use when updating the current view.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    public enum WindowResponse
    {
		/// <summary>
		/// Current view updates are deferred until the render cycle to update the chart.
		/// </summary>
		Deferred = 0,
		/// <summary>
		/// Current view updates are not deferred and are applied immediately to the chart.
		/// </summary>
		Immediate = 1
    }
}
