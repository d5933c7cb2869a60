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
	/// Determines how an indicator displays onscreen.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum IndicatorDisplayType
    {
		/// <summary>
		/// An indicator shows as a line.
		/// </summary>
		Line = 0,
		/// <summary>
		/// An indicator shows as an area.
		/// </summary>
		Area = 1,
		/// <summary>
		/// An indicator shows as a column with left / top aligned horizontal / vertical edges.
		/// </summary>
		Column = 2
    }
}
