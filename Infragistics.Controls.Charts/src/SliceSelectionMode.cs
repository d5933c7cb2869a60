using System;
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
	/// Determines the method of selection and highlighting that is applied to a slice.
	/// </summary>
    [XamWidget]
    [UwpWidget]
    [WFWidget]
    [DontHide]
    public enum SliceSelectionMode
    {
		/// <summary>
		/// The selection is determined by the SelectedItems property exclusively.
		/// </summary>
		Manual,
		/// <summary>
		/// Only one item is selected.
		/// </summary>
		Single,
		/// <summary>
		/// Multiple items are selected.
		/// </summary>
		Multiple
    }
}
