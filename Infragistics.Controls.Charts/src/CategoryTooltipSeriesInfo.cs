/*
 * Groups a position with lists of data contexts and tooltip objects, with no behaviour of its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	internal class CategoryTooltipSeriesInfo
	{
		public Point Position { get; set; }

		public List<DataContext> DataContexts { get; set; }

		public List<object> TooltipObjects { get; set; }
	}
}
