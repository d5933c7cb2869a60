using System.Windows;

namespace Infragistics.Controls
{
	/// <summary>
	///     Custom data being passed to the customer series tooltip template.
	/// </summary>
	public class TooltipItemContext
	{
		/// <summary>
		/// Experimental content being passed to the layout.
		/// </summary>
		public UIElement SubContent { get; set; }
		/// <summary>
		/// Actual customer item being rendered in the tooltip.
		/// </summary>
		public object ItemContext { get; set; }
		/// <summary>
		///     Returns a new instance of the TooltipItemContext class.
		/// </summary>
		public TooltipItemContext()
		{ }
	}
}
