using System.Windows;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Represent the collected font size info for all the legends, so the control can adjust the 
	/// font size to make them the same size
	/// </summary>
	[System.Runtime.CompilerServices.TSDontTranslate]
	internal class FontMappingInfo
	{
		/// <summary>
		/// The font height for both preview labels and legend items
		/// </summary>
		internal double FontHeight { get; set; }

		/// <summary>
		/// Height of the tallest preview label
		/// </summary>
		internal double TallestLabelHeight { get; set; }

		/// <summary>
		/// tallest label in the legend, used to calculate a line height
		/// </summary>
		internal string TallestLabel { get; set; }
	}
}
