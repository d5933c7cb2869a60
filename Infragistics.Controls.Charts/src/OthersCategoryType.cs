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
	/// This enumeration indicates how the others category is represented.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum OthersCategoryType
    {
		/// <summary>
		/// A number is representing others category. This number will be equal to the sum of the others category slices.
		/// </summary>
		Number = 0,
		/// <summary>
		/// The percent of the sum of the others category slices is representing this slice.
		/// </summary>
		Percent = 1
    }
}
