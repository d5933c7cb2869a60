using System.Windows.Controls;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Animation;
using Infragistics;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using Infragistics.Controls.Charts.Extended;
using System.Windows.Automation.Peers;
using Infragistics.Controls.Charts;
using System.Windows.Automation;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represents the method that handles a series legend item mouse event.
	/// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [XamWidget]
    [UwpWidget]
    [WFWidget("DataChartLegendMouseEventHandler")]
    public delegate void LegendMouseEventHandler(object sender, LegendMouseEventArgs e);
}
