using System.Windows;
using Infragistics.Controls.Charts.Util;
using System.Windows.Controls;
using Infragistics;
using Infragistics.Controls.Charts;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Extended;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that controls how the pie chart inner, outer, and center labels are formed.
	/// </summary>
	[XamWidget]
	[UwpWidget]
	[WFWidget("FormatLabelHandler")]
	public delegate void PieChartFormatLabelEventHandler(object sender, PieChartFormatLabelEventArgs args);
}
