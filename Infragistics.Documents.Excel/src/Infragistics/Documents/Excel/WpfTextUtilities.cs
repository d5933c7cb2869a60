/*
 * Converts Excel font attributes into WPF text run properties: a typeface, an em size in pixels,
 * text decorations, and superscript or subscript handling. CreateTextRunProperties converts twips
 * to pixels and shrinks and shifts the text for superscript or subscript. It does this either by
 * baseline alignment or by a translate effect, depending on UseBaselineAlignmentForSuperSubscript,
 * and then builds decorations whose strikethrough follows that shift. CreateEditTextDecorations is
 * a separate variant that uses font-recommended units instead of pixels.
 */
using System;
using Infragistics.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;
using System.Globalization;

using Infragistics.Documents.Excel;

namespace Infragistics.Documents.Excel
{
	internal static class WpfTextUtilities
	{
		/// <summary>
		/// Read by CreateTextRunProperties to choose between BaselineAlignment and a TextEffect
		/// transform for superscript and subscript; false selects the transform.
		/// </summary>
		internal static bool UseBaselineAlignmentForSuperSubscript = false;

		/// <summary>
		/// A logical pixel is 1/96 inch and an inch is 1440 twips, so 1440 / 96 = 15.
		/// </summary>
		internal const double TwipsPerLogicalPixel = 15;

		internal const double SubscriptSuperscriptFontFactor = 66.0 / 100;

		/// <summary>
		/// Frozen so one instance can be shared by every decoration that uses it.
		/// </summary>
		internal readonly static Pen AccountingPen = CreateAccountingPen();

		private static Pen CreateAccountingPen()
		{
			Pen pen = new Pen();
			pen.Freeze();

			return pen;
		}

		/// <summary>
		/// Shrinks emSize in place and returns a vertical offset through adjustment: positive
		/// (down) for subscript, negative (up) for superscript. E.g. em 14.667 becomes about 9.68;
		/// with an x-height of 0.5 the raw offset is 0.5 × 9.68 × 0.6 ≈ 2.9 for subscript and −0.5
		/// × 1.8 × 9.68 ≈ −8.7 for superscript, before it is passed to GetHeight with the family
		/// baseline.
		/// </summary>
		internal static TextEffectCollection CreateSuperSubscriptEffects(Typeface typeface, ref double emSize,
			FontSuperscriptSubscriptStyle superSubStyle, out double adjustment)
		{
			TextEffectCollection superSubEffects;
			if (superSubStyle != FontSuperscriptSubscriptStyle.None)
			{
				// Use a smaller font size 
				emSize = emSize * SubscriptSuperscriptFontFactor;

				superSubEffects = new TextEffectCollection(1);

				// Compute the vertical offset from the X height
				adjustment = superSubStyle == FontSuperscriptSubscriptStyle.Subscript
					? typeface.XHeight * emSize * 0.6 // Subscript 
					: typeface.XHeight * 1.8 * -emSize; // Superscript

				adjustment = IGFormattedTextUtilities.GetHeight(adjustment, typeface.FontFamily.Baseline);

				TranslateTransform tt = new TranslateTransform(0, adjustment);
				// A PositionCount of int.MaxValue makes the shift cover the whole run regardless
				// of its length.
				TextEffect te = new TextEffect { Transform = tt, PositionStart = 0, PositionCount = int.MaxValue };

				// apply the effect
				superSubEffects.Add(te);
			}
			else
			{
				// With no superscript or subscript the caller gets a zero offset and no effects.
				adjustment = 0;
				superSubEffects = null;
			}

			return superSubEffects;
		}


		internal static TextDecorationCollection CreateEditTextDecorations(bool strikeThrough,
		FontUnderlineStyle underlineStyle)
		{
			TextDecorationCollection decorations = null;

			// Only Default is treated as no underline here; any other style creates a collection,
			// which stays empty when the style is not matched below.
			if (underlineStyle != FontUnderlineStyle.Default)
			{
				decorations = new TextDecorationCollection();

				switch (underlineStyle)
				{
					// Offsets are in font-recommended units; the second line sits 2 below the
					// first.
					case FontUnderlineStyle.Double:
						// normal line first
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, null, 0,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						// line below
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, null, 2,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						break;
					case FontUnderlineStyle.DoubleAccounting:
						// normal line first
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, AccountingPen, 0,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						// line below
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, AccountingPen, 2,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						break;
					case FontUnderlineStyle.Single:
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, null, 0,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						break;
					case FontUnderlineStyle.SingleAccounting:
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline, AccountingPen, 0,
							TextDecorationUnit.FontRecommended, TextDecorationUnit.FontRecommended));
						break;
				}
			}

			// now the strikethrough 
			if (strikeThrough)
			{
				// An empty collection counts as no decorations, so strikethrough alone uses the
				// shared TextDecorations.Strikethrough instance.
				if (decorations == null || decorations.Count == 0)
				{
					// There are no other decorations, so use the shared strikethrough decoration
					decorations = TextDecorations.Strikethrough;
				}
				else
				{
					decorations.Add(new TextDecoration { Location = TextDecorationLocation.Strikethrough });
				}
			}


			// Freezing makes the returned collection unmodifiable.
			if (decorations != null)
				decorations.Freeze();


			return decorations;
		}

		internal static TextDecorationCollection CreateTextDecorations(bool strikeThrough,
				FontUnderlineStyle underlineStyle, Brush foreground, double underlineThicknessInPixels, bool useDoubleLineOffset,
				double superSubAdjustment = 0.0)
		{
			TextDecorationCollection decorations = null;

			if (underlineStyle != FontUnderlineStyle.None)
			{
				decorations = new TextDecorationCollection();

				// Thickness is rounded to whole pixels first, so 1.4 becomes 1 and 1.5 becomes 2,
				// and line offsets are multiples of that value.
				underlineThicknessInPixels = MathUtilities.MidpointRoundingAwayFromZero(underlineThicknessInPixels);

				switch (underlineStyle)
				{
					// The second line is offset by twice the thickness, e.g. 0 and 2 pixels for a
					// thickness of 1.
					case FontUnderlineStyle.Double:
						// normal line first
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(foreground, underlineThicknessInPixels), 0, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						// line below
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(foreground, underlineThicknessInPixels), 2 * underlineThicknessInPixels, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						break;
					// Accounting styles ignore the foreground argument and give their pens no
					// brush.
					case FontUnderlineStyle.DoubleAccounting:
						// normal line first
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(null, underlineThicknessInPixels), 0, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						// line below
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(null, underlineThicknessInPixels), 2 * underlineThicknessInPixels, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						break;
					case FontUnderlineStyle.Single:
						// The offset is 0 when useDoubleLineOffset is true and one thickness
						// otherwise; e.g. a thickness of 2 gives an offset of 2.
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(foreground, underlineThicknessInPixels), useDoubleLineOffset ? 0 : 1 * underlineThicknessInPixels, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						break;
					case FontUnderlineStyle.SingleAccounting:
						decorations.Add(new TextDecoration(TextDecorationLocation.Underline,
							new Pen(null, underlineThicknessInPixels), useDoubleLineOffset ? 0 : 1 * underlineThicknessInPixels, TextDecorationUnit.Pixel, TextDecorationUnit.Pixel));
						break;
				}
			}

			// now the strikethrough 
			if (strikeThrough)
			{
				// The strikethrough is moved by superSubAdjustment pixels so it follows text
				// shifted by the translate effect; its thickness stays font-recommended.
				if (superSubAdjustment != 0)
				{
					// If there is a superSubAdjustment, we can't just use shared strikethrough decoration
					if (decorations == null)
						decorations = new TextDecorationCollection(1);

					decorations.Add(new TextDecoration(TextDecorationLocation.Strikethrough, null,
						superSubAdjustment, TextDecorationUnit.Pixel, TextDecorationUnit.FontRecommended));
				}
				else
				{
					if (decorations == null)
					{
						// There are no other decorations, so use the shared strikethrough decoration
						decorations = TextDecorations.Strikethrough;
					}
					else
					{
						decorations.Add(new TextDecoration { Location = TextDecorationLocation.Strikethrough });
					}
				}
			}


			if (decorations != null)
				decorations.Freeze();


			return decorations;
		}

		internal static IGTextRunProperties CreateTextRunProperties(string fontName, int fontHeightInTwips, bool italic,
			bool bold, bool strikeThrough, FontSuperscriptSubscriptStyle superSubStyle, Brush foreground, FontUnderlineStyle underlineStyle,
			double? underlineThickness, bool useDoubleLineOffset)
		{
			// E.g. 220 twips / 15 gives an em size of about 14.667 pixels.
			double emSize = fontHeightInTwips / TwipsPerLogicalPixel;

			FontWeight fontWeight = bold ? FontWeights.Bold : FontWeights.Normal;

			Typeface typeface = new Typeface(GetFontFamily(fontName),
										 italic ? FontStyles.Italic : FontStyles.Normal,
										 fontWeight,
										 FontStretches.Normal);

			// Computed from the full em size, before any superscript or subscript shrink below, so
			// shrunk text keeps the underline thickness of the unshrunk font.
			if (underlineThickness.HasValue == false)
			{
				// No underline thickness specified, so use the typeface's value 
				underlineThickness = typeface.UnderlineThickness * emSize;
			}

			BaselineAlignment baselineAlignment = BaselineAlignment.Baseline;

			TextEffectCollection superSubEffects = null;

			// Compute the text decorations and the superscript or subscript style

			double superSubAdjustment = 0;
			if (superSubStyle != FontSuperscriptSubscriptStyle.None)
			{
				if (UseBaselineAlignmentForSuperSubscript)
				{
					// Use Baseline alignment and fontsize to create sub/superscript
					baselineAlignment = GetBaselineAlignment(superSubStyle, ref emSize);
				}
				else
				{
					// Use a TextEffect to create sub/superscript 
					superSubEffects = CreateSuperSubscriptEffects(typeface, ref emSize, superSubStyle, out superSubAdjustment);
				}
			}

			// superSubAdjustment remains 0 on the baseline-alignment path, so strikethrough uses
			// the plain placement there.
			TextDecorationCollection textDecorations = CreateTextDecorations(strikeThrough,
				underlineStyle, foreground, underlineThickness.Value, useDoubleLineOffset, superSubAdjustment);

			// Uses the current culture of the calling thread, not a workbook culture.
			IGTextRunProperties runProperties = new IGTextRunProperties(
				typeface,
				emSize,
				foreground,
				CultureInfo.CurrentCulture,
				/*TextEffect*/ null,
				/*BaselineAlignment*/ baselineAlignment,
				textDecorations,
				superSubEffects);

			return runProperties;
		}

		/// <summary>
		/// Shrinks emSize to 66% for subscript or superscript; any other style leaves it unchanged
		/// and returns Baseline.
		/// </summary>
		internal static BaselineAlignment GetBaselineAlignment(FontSuperscriptSubscriptStyle style,
			ref double emSize)
		{
			switch (style)
			{
				case FontSuperscriptSubscriptStyle.Subscript:
					// Make the font size 2/3 as large 
					emSize = emSize * SubscriptSuperscriptFontFactor;
					return BaselineAlignment.Subscript;

				case FontSuperscriptSubscriptStyle.Superscript:
					emSize = emSize * SubscriptSuperscriptFontFactor;
					return BaselineAlignment.Superscript;

				default:
					return BaselineAlignment.Baseline;
			}
		}

		internal static FontFamily GetFontFamily(string fontName)
		{
			// A new FontFamily is built on each call; no caching happens here.
			return new FontFamily(fontName);
		}
	}
}
