using System.Windows.Controls;
using System.Windows;
using System.ComponentModel.Design;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Determines how labels are arranged when there is not enough room for all the labels to fit when graphing.
	/// </summary>
    [DontHide]
    [TSDontTranslate]
    public enum SmartAxisLabelDisplayType
    {
		/// <summary>
		/// Labels wrap onto an additional line when there is not enough room to fit one on each line.
		/// </summary>
		Wrap = 0,
		/// <summary>
		/// Some labels are drawn slightly higher than others in an alternating (staggered) arrangement when there is not enough room to fit each label without overlap.
		/// </summary>
		Stagger = 1,
		/// <summary>
		/// Labels are rotated or not drawn when there is not enough room to fit each of them without overlap.
		/// </summary>
		Rotate = 2
    }
}
