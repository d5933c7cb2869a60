using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Automation.Peers;
using System.Windows.Automation;
using System.ComponentModel.Design;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Specifies the mathematical function used to compute the layout of numeric axis values.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum NumericScaleMode
    {
		/// <summary>
		/// Value is positioned using a linear function.
		/// </summary>
		Linear = 0,
		/// <summary>
		/// Value is positioned using a logarithmic function.
		/// </summary>
		Logarithmic = 1
    }
}
