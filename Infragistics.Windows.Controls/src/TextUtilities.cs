using System;

namespace Infragistics.Windows.Internal
{
	/// <summary>
	/// Rounding of text measurements to the ideal units (1/300 of a device independent pixel) that WPF's text
	/// formatting lays glyphs out in, so that widths summed here match the widths the text is drawn with.
	/// </summary>
	internal static class TextUtilities
	{
		private const double IdealUnitsPerPixel = 300;

		internal static int RealToIdeal(double value)
		{
			return (int)Math.Round(value * IdealUnitsPerPixel);
		}

		internal static double IdealToReal(int value)
		{
			return value / IdealUnitsPerPixel;
		}

		/// <summary>
		/// Returns the height of a line from the font's line spacing, never less than its baseline, both in pixels
		/// and rounded to ideal units.
		/// </summary>
		internal static double GetHeight(double lineSpacing, double baseline)
		{
			return IdealToReal(Math.Max(RealToIdeal(lineSpacing), RealToIdeal(baseline)));
		}
	}
}
