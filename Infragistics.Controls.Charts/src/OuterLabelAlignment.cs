using System.Windows.Controls.Primitives;
using System.ComponentModel.Design;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// This enumeration indicates if the outer labels for a pie chart are located on the left or right.
	/// </summary>
	[DontHide]
	[TSWidget]
	[XamWidget]
	[UwpWidget]
	[WFWidget]
	public enum OuterLabelAlignment
	{
		/// <summary>
		/// The outer label is located to the left of the foremost point.
		/// </summary>
		Left = 0,

		/// <summary>
		/// The outer label is located to the right of the foremost point.
		/// </summary>
		Right = 1
	}
}
