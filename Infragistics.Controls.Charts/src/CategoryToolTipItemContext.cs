/*
 * Holds one tooltip row: the element that shows a series' tooltip content and the data context
 * bound with it.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public class CategoryToolTipItemContext
	{
		public UIElement SubContent { get; set; }

		public object ItemContext { get; set; }
	}
}
