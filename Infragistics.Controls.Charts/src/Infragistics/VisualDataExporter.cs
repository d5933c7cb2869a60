using System.Windows;
using System.Windows.Media;
using System.Windows.Controls;

namespace Infragistics
{
	/// <summary>
	/// A helper class that exports resolved property values for type-known object to json exportable types (LabelAppearanceData, Brush..)
	/// intended to be used by meta data exproters for third party flavors
	/// </summary>
	internal static class VisualDataExporter
	{
				
		/// <summary>
		/// dumps the typed values of a label to a LabelAppearanceData structure
		/// </summary>
		/// <param name="control">label instance to read data properties of</param>
		/// <returns>now populated LabelAppearanceData</returns>
		internal static LabelAppearanceData ExportLabelAppearance(Control control)
		{
			// Control has no TextAlignment or TextWrapping, so this overload always exports Left
			// and NoWrap.
			return new LabelAppearanceData
			{
				Opacity = control.Opacity,
				HorizontalAlignment = control.HorizontalAlignment.ToString(),
				VerticalAlignment = control.VerticalAlignment.ToString(),
				TextAlignment = TextAlignment.Left.ToString(),
				TextWrapping = TextWrapping.NoWrap.ToString(),
				Font = control.FontFamily.Source,
				FontFamily = control.FontFamily.Source,
				FontSize = control.FontSize,
				FontStyle = control.FontStyle.ToString(),
				FontWeight = ExportFontWeight(control.FontWeight),
				FontStretch = control.FontStretch.ToString(),
				MarginLeft = control.Margin.Left,
				MarginRight = control.Margin.Right,
				MarginTop = control.Margin.Top,
				MarginBottom = control.Margin.Bottom,
				LabelBrush = AppearanceHelper.FromBrush(control.Foreground),
				LabelBrushExtended = AppearanceHelper.FromBrushExtended(control.Foreground)
			};
		}
		/// <summary>
		/// Font weights are exported by name through ToString, so Bold becomes "Bold" rather than a
		/// numeric weight.
		/// </summary>
		private static string ExportFontWeight(FontWeight fontWeight)
		{
			return fontWeight.ToString();
		}

		/// <summary>
		/// dumps the typed values of a label to a LabelAppearanceData structure
		/// </summary>
		/// <param name="control">label instance to read data properties of</param>
		/// <returns>now populated LabelAppearanceData</returns>
		internal static LabelAppearanceData ExportLabelApperance(TextBlock control)
		{
			// Reads the TextBlock's own TextAlignment and TextWrapping, unlike the Control
			// overload, which fixes them.
			return new LabelAppearanceData
			{
				Opacity = control.Opacity,
				HorizontalAlignment = control.HorizontalAlignment.ToString(),
				VerticalAlignment = control.VerticalAlignment.ToString(),
				TextAlignment = control.TextAlignment.ToString(),
				TextWrapping = control.TextWrapping.ToString(),
				Font = control.FontFamily.Source,
				FontFamily = control.FontFamily.Source,
				FontSize = control.FontSize,
				FontStyle = control.FontStyle.ToString(),
				FontWeight = ExportFontWeight(control.FontWeight),
				FontStretch = control.FontStretch.ToString(),
				MarginLeft = control.Margin.Left,
				MarginRight = control.Margin.Right,
				MarginTop = control.Margin.Top,
				MarginBottom = control.Margin.Bottom,
				LabelBrush = AppearanceHelper.FromBrush(control.Foreground)
			};
		}

	}
}
