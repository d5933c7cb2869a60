using System;

namespace Infragistics.Windows.Internal
{
	/// <summary>
	/// Measures text for a GlyphRunFormattedText: the width of a string in the element's font (used for the width
	/// of tabs) and whether pairs of characters may be kerned.
	/// </summary>
	internal interface ISupportTextMeasurement
	{
		/// <summary>
		/// False turns kerning off for the text created with this provider.
		/// </summary>
		bool SupportsKerning { get; }

		/// <summary>
		/// Returns the width the text takes, trailing whitespace and tabs included.
		/// </summary>
		double GetTextWidth(string text);
	}
}
