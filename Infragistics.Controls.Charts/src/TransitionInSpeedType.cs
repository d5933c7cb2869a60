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
	/// Determines what speed is used for transition-in animations.
	/// </summary>
    [DontHide]
    [XamWidget]
    [UwpWidget]
    [HybridJavaWidget]
    [WFWidget]
    public enum TransitionInSpeedType
    {
		/// <summary>
		/// Speed is determined automatically.
		/// </summary>
		Auto = 0,
		/// <summary>
		/// Uses a normal transition that scrolls up from the lowest point.
		/// </summary>
		Normal = 1,
		/// <summary>
		/// Uses a value-scaled transition that moves quickly over the smaller distances in the graph.
		/// </summary>
		ValueScaled = 2,
		/// <summary>
		/// Uses an index-scaled transition that moves quickly over charts that have application data.
		/// </summary>
		IndexScaled = 3,
		/// <summary>
		/// Applies a random speed transition to each series within the chart.
		/// </summary>
		Random = 4
    }
}
