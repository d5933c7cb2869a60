using System.Windows;
using System.ComponentModel.Design;
using Infragistics;
using Infragistics.Controls.Charts.Util;
using Infragistics.Collections;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Determines the interval duration of the axis elements.
	/// </summary>
    [WFWidget]
    [Widget]
    public enum TimeAxisIntervalType
    {
		/// <summary>
		/// Date values will be separated by tick lengths.
		/// </summary>
		Ticks = 0,
		/// <summary>
		/// Date values will be separated by millisecond lengths.
		/// </summary>
		Milliseconds = 1,
		/// <summary>
		/// Date values will be separated by second lengths.
		/// </summary>
		Seconds = 2,
		/// <summary>
		/// Date values will be separated by minute lengths.
		/// </summary>
		Minutes = 3,
		/// <summary>
		/// Date values will be separated by hour lengths.
		/// </summary>
		Hours = 4,
		/// <summary>
		/// Date values will be separated by day month lengths.
		/// </summary>
		Days = 5,
		/// <summary>
		/// Data values will be separated by week intervals.
		/// </summary>
		Weeks = 6,
		/// <summary>
		/// Date values will be separated by month lengths.
		/// </summary>
		Months = 7,
		/// <summary>
		/// Date values will be separated by year lengths.
		/// </summary>
		Years = 8
    }
}
