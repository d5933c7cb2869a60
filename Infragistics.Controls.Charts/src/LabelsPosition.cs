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
	/// Determines where axis labels are placed.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum LabelsPosition
    {
		/// <summary>
		/// Labels are hidden.
		/// </summary>
		None = 0,
		/// <summary>
		/// Labels are centered on their axis value.
		/// </summary>
		Center = 1,
		/// <summary>
		/// Labels are placed at the inside end relative to the angle axis range.
		/// </summary>
		InsideEnd = 2,
		/// <summary>
		/// Labels are placed at the outside end relative to the angle axis range.
		/// </summary>
		OutsideEnd = 3,
		/// <summary>
		/// Labels are placed automatically at either the inside or outside end depending on space available.
		/// </summary>
		BestFit = 4
    }
}
