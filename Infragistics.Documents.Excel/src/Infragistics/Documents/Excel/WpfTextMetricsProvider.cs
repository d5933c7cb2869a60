/*
 * Measures cell text and default row heights with WPF text formatting. It turns an Excel cell
 * format into cached text run properties and scales results by the ratio of screen DPI to 96. Each
 * measuring method first resolves run properties through the shared per-format cache, then
 * multiplies pixel sizes by DpiX or DpiY.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.TextFormatting;

using Infragistics.Controls;


using Infragistics.Documents.Excel;

namespace Infragistics.Documents.Excel
{
	internal class WpfTextMetricsProvider : TextMetricsProviderBase
	{
		/// <summary>
		/// Run properties keyed by format data; an entry is built on first request and is not
		/// removed by this class.
		/// </summary>
		private Dictionary<WorksheetCellFormatData, IGTextRunProperties> _cachedRunProps;

		/// <summary>
		/// Factors relative to 96 DPI, e.g. a 144 DPI screen gives 1.5.
		/// </summary>
		private readonly double DpiX;
		private readonly double DpiY;

		private readonly bool _isDisplayProvider;

		private readonly TextFormatter Formatter;

		private readonly double _fontScaleFactor;

		internal WpfTextMetricsProvider(Workbook workbook, bool isForDisplay, TextFormatter formatter, double fontScaleFactor = 1)
			: base(workbook)
		{
			this.Formatter = formatter;
			this._isDisplayProvider = isForDisplay;
			this._cachedRunProps = new Dictionary<WorksheetCellFormatData, IGTextRunProperties>();
			this._fontScaleFactor = fontScaleFactor;
			this.DpiX = Workbook.GetScreenDpi(workbook, false) / 96;
			this.DpiY = Workbook.GetScreenDpi(workbook, true) / 96;
		}

		public override double GetDefaultRowHeight(WorksheetCellFormatData format)
		{
			IGTextRunProperties props = this.GetTextRunProperties(format);
			// FontFamily.LineSpacing is in em units, so multiplying by the em size gives pixels;
			// e.g. 1.15 × 14.667 ≈ 16.9, and at DpiY 1.5 the height is about 25.3.
			double lineSpacing = props.Typeface.FontFamily.LineSpacing * props.FontRenderingEmSize;

			double height = lineSpacing * DpiY;

			return height;
		}

		public override bool IsDisplayProvider
		{
			get { return this._isDisplayProvider; }
		}

		/// <summary>
		/// Measures the dimensions of the input text
		/// </summary>
		/// <param name="format">Formatting Data</param>
		/// <param name="text">The string to measure</param>
		/// <param name="proposedSize">Allows the caller to provide space to work into</param>
		/// <param name="scaleForDpi">Specifies whether the method should automatically adjust the resulting height and width for the screen dpi</param>
		/// <param name="forceSingleLine">Specifies whether to force single line text rendering</param>
		/// <returns>The size it takes to represent the string in the input formatting</returns>
		public override Size MeasureText(WorksheetCellFormatData format, string text, Size? proposedSize = null, bool scaleForDpi = true, bool forceSingleLine = false)
		{
			var rp = this.GetTextRunProperties(format);
			StringTextSource strSource = new StringTextSource(text, 0, text.Length, rp);
			// Wrapping only applies when the caller supplies a size, the format wraps text and single-line rendering is not forced.
			TextWrapping wrapping = !forceSingleLine && proposedSize.HasValue && format.ComputedWrapText ? TextWrapping.Wrap : TextWrapping.NoWrap;
			IGTextParagraphProperties pp = new IGTextParagraphProperties(FlowDirection.LeftToRight,
				rp, wrapping, IGTextAlignment.Left);

			// A proposed width of Int32.MaxValue or more is treated like no proposal, so both
			// cases pass 0.
			double proposedWidth = (proposedSize.HasValue && proposedSize.Value.Width < Int32.MaxValue) ? proposedSize.Value.Width : 0;
			MultilineFormattedText mtf = new MultilineFormattedText(strSource, rp, pp, proposedWidth, strSource.Length, this.Formatter);
			// Width includes trailing spaces, so text such as "ab  " measures wider than "ab".
			double width = mtf.WidthIncludingTrailingWhitespace;

			double height = mtf.Height;

			Size size = new Size(width * DpiX, height * DpiY);

			// The underline allowance is added after the DPI multiplication because
			// GetUnderlineHeight already applies DpiY itself.
			if (WpfTextMetricsProvider.ShouldAddUnderlineHeight(format.FontUnderlineStyleResolved))
				size.Height += GetUnderlineHeight(rp, this.DpiY);

			if (scaleForDpi)
				this.ScaleForDpi(ref size);

			return size;
		}

		public override double GetUnderlineHeight(WorksheetCellFormatData format)
		{
			IGTextRunProperties props = this.GetTextRunProperties(format);
			
			return GetUnderlineHeight(props, this.DpiY);
		}

		internal static double GetUnderlineHeight(IGTextRunProperties props, double dpiYFactor)
		{
			// Thickness is at least one pixel before DPI scaling, then rounded and tripled; e.g.
			// 0.07 em at 14.667 px is 1.03, times DpiY 1 rounds to 1, giving 3.
			double underlineHeight = Math.Max(1, props.Typeface.UnderlineThickness * props.FontRenderingEmSize) * dpiYFactor;
			underlineHeight = MathUtilities.MidpointRoundingAwayFromZero(underlineHeight) * 3;

			return underlineHeight;
		}

		private IGTextRunProperties GetTextRunProperties(WorksheetCellFormatData format)
		{
			IGTextRunProperties rp;
			if (this._cachedRunProps.TryGetValue(format, out rp) == false)
			{
				// FontHeightResolved is in twips; with a scale factor of 1.25, 220 twips becomes
				// 275, and a factor of exactly 1 skips the rounding.
				int height = (this._fontScaleFactor == 1d)
					? format.FontHeightResolved
					: (int)MathUtilities.MidpointRoundingAwayFromZero(format.FontHeightResolved*this._fontScaleFactor);
				// Measurement properties carry no foreground brush, no explicit underline
				// thickness and no double-line offset.
				this._cachedRunProps[format] = rp = (
					WpfTextUtilities.CreateTextRunProperties(
						format.FontNameResolved,
						height,
						format.FontItalicResolved == ExcelDefaultableBoolean.True,
						format.FontBoldResolved == ExcelDefaultableBoolean.True,
						format.FontStrikeoutResolved == ExcelDefaultableBoolean.True,
						format.FontSuperscriptSubscriptStyleResolved,
						/*foreground*/ null,
						format.FontUnderlineStyleResolved,
						null,
						false)
					);
			}

			return rp;
		}

	}
}
