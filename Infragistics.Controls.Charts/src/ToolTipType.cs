using System.Windows;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Controls;
using Infragistics.Controls.Charts.Util;
using Infragistics.Controls.Charts;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Determines which value to display in the tooltip.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    public enum ToolTipType
    {
		/// <summary>
		/// The default value is equivalent to Default.
		/// </summary>
		Default = 0,
		/// <summary>
		/// The item value is shown.
		/// </summary>
		Item = 1,
		/// <summary>
		/// The category value is shown.
		/// </summary>
		Category = 2,
		/// <summary>
		/// The tooltip in hidden.
		/// </summary>
		None = 3
    }
}
