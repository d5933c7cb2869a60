using System;
using System.Windows;
using System.Windows.Media.TextFormatting;

namespace Infragistics.Windows.Helpers
{
	/// <summary>
	/// Decides whether a text can be drawn through the optimized glyph run path (GlyphRunFormattedText) instead of
	/// normal text formatting.
	/// </summary>
	internal interface IGlyphRunTextEvaluator
	{
		bool UseOptimizedGlyphRun(string text, FrameworkElement element, TextRunProperties runProperties, TextParagraphProperties paragraphProperties);
	}
}
