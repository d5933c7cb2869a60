using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security;
using Windows = System.Windows;
using WinControls = System.Windows.Forms;


namespace Infragistics.Documents.Excel
{
    internal class WinFormsTextMetricsProvider : TextMetricsProviderBase
    {
        /// <summary>
        /// Also compared by value in MeasureTextSafe to detect an unbounded measurement.
        /// </summary>
        private static readonly Windows.Size MaxSize = new Windows.Size(int.MaxValue, int.MaxValue);
        private const int MinRowHeight = 7;
        private readonly Dictionary<WorksheetCellFormatData, Font> _cachedFonts;
        private readonly Graphics _graphics;
        
        private readonly bool _isDisplayProvider;
        private float _fontSizeScaleFactor;
        private readonly Bitmap _tempBitmap;

        public WinFormsTextMetricsProvider(Workbook workbook, bool isForDisplay = false, float fontScaleFactor = 1)
            : base(workbook)
        {
            _cachedFonts = new Dictionary<WorksheetCellFormatData, Font>();
            _isDisplayProvider = isForDisplay;
            _fontSizeScaleFactor = fontScaleFactor;
            // The 1x1 bitmap only supplies a Graphics to measure against, so it must outlive
            // _graphics.
            this._tempBitmap = new Bitmap(1, 1);
            this._graphics = Graphics.FromImage(_tempBitmap);
           
        }

        public override void Dispose()
        {
            //Clear out the cached fonts when the workbook is finished.
            this._graphics.Dispose();
            // The bitmap is disposed after the Graphics drawn from it.
            this._tempBitmap.Dispose();

            foreach (var font in _cachedFonts.Values)
            {
                font.Dispose();
            }

            
        }

        internal Font GetFont(WorksheetCellFormatData format)
        {
            Font cachedFont;
            // Fonts are cached per format and owned by this provider. Callers must not dispose a
            // returned font, and it becomes unusable after Dispose.
            if (!_cachedFonts.TryGetValue(format, out cachedFont))
            {
                // Font heights are in twentieths of a point, so 220 gives 11 points before the
                // scale factor is applied.
                float points = format.FontHeightResolved / 20f;
                cachedFont = Utilities.CreateFont(
                    format.FontNameResolved,
                    points * _fontSizeScaleFactor,
                    format.FontBoldResolved,
                    format.FontItalicResolved,
                    format.FontStrikeoutResolved,
                    format.FontUnderlineStyleResolved);

                // Entries are never removed, so the cache grows with each distinct format until
                // Dispose.
                _cachedFonts.Add(format, cachedFont);
            }
            return cachedFont;
        }

        /// <summary>
        /// This lets callers reach the SecurityCritical native path, with the managed path as the
        /// fallback when native calls are refused.
        /// </summary>
        [SecuritySafeCritical]
        public override double GetDefaultRowHeight(WorksheetCellFormatData format)
        {
            Font font = GetFont(format);
            bool addUnderlineHeight = ShouldAddUnderlineHeight(format.FontUnderlineStyleResolved);

            try
            {
                return GetMeasuredRowHeightUnsafe(font, addUnderlineHeight);
            }
            catch (SecurityException)
            {
                return GetMeasuredRowHeightSafe(font, addUnderlineHeight);
            }
            catch (DllNotFoundException)
            {
                // calling native functions in a partial trust scenario can result in this exception instead of security exception
                return GetMeasuredRowHeightSafe(font, addUnderlineHeight);
            }
            catch (ArgumentException)
            {
                return GetMeasuredRowHeightSafe(font, addUnderlineHeight);
            }
        }

        private double GetMeasuredRowHeightSafe(Font font, bool addUnderlineHeight)
        {
         
            // http://www.codeproject.com/Articles/92832/GDI-Fonts-and-Text-Rendering-Size-Calculations
            var fontFamily = font.FontFamily;
            var emHeight = fontFamily.GetEmHeight(font.Style);
            var lineSpacing = fontFamily.GetLineSpacing(font.Style);

            // The height uses the DPI of _graphics.
            var fontHeight = font.GetHeight(this._graphics);

            // How much space there is between one baseline and the next
            double baselineFromBaseline = (fontHeight * lineSpacing) / emHeight;

            // This puts the read-to-text lines offset beside our separating line
            double rowHeight = (fontHeight + baselineFromBaseline) / 2;

            if (addUnderlineHeight)
            {
                double underlineHeight = GetUnderlineHeightSafe(font);
                rowHeight += underlineHeight;
            }

            // Rows never come out shorter than MinRowHeight (7). For example, height 20 with line
            // spacing 2355 over em 2048 gives (20 + 23.0) / 2 = 21.5.
            return Math.Max(MinRowHeight, rowHeight);
        }

        [SecurityCritical]
        private int GetMeasuredRowHeightUnsafe(Font font, bool addUnderlineHeight)
        {
            NativeWindowMethods.TEXTMETRIC metric;

            int underlineHeight = 0;
            IntPtr hDC = IntPtr.Zero;
            IntPtr prevObj = IntPtr.Zero;
            IntPtr currentObj = IntPtr.Zero;
            try
            {
                // http://www.pinvoke.net/default.aspx/gdi32/GetTextMetrics.html
                hDC = this._graphics.GetHdc();
                currentObj = font.ToHfont();
                prevObj = NativeWindowMethods.SelectObjectApi(hDC, currentObj);

                NativeWindowMethods.GetTextMetricsApi(hDC, out metric);

                // The outline metrics are read only when needed, so underlineHeight stays 0
                // otherwise.
                if (addUnderlineHeight)
                {
                    NativeWindowMethods.OUTLINETEXTMETRIC outlineMetric;
                    NativeWindowMethods.GetOutlineTextMetricsApi(hDC, out outlineMetric);

                    // The height of the underline seems to be determined as 3x otmUnderscoreSize in other locations
                    // http://stackoverflow.com/questions/3302600/textrenderer-measuretext-height-with-underline
                    underlineHeight = outlineMetric.otmsUnderscoreSize * 3;
                }
            }
            finally
            {
                // The previous object is selected back before the HFONT is deleted, because a GDI
                // object still selected into a DC should not be deleted.
                if (prevObj != IntPtr.Zero && hDC != IntPtr.Zero)
                {
                    NativeWindowMethods.SelectObjectApi(hDC, prevObj);
                }

                if (currentObj != IntPtr.Zero)
                {
                    NativeWindowMethods.DeleteObjectApi(currentObj);
                }

                // Every GetHdc must be matched by ReleaseHdc before _graphics is used again.
                if (hDC != IntPtr.Zero)
                {
                    this._graphics.ReleaseHdc();
                }
            }

            // http://stackoverflow.com/questions/7655071/getting-the-text-metrics-of-a-c-sharp-font-displayed-at-a-given-size
            // https://social.msdn.microsoft.com/Forums/vstudio/en-US/9a624543-3d12-44a6-a1fe-32eae3754ea3/comparison-of-font-size-predicted-by-between-drawdestring-in-c-and-the-actual-size?forum=csharpgeneral
            // Reducing the external leading value as suggested in the above link did not tend to work as well as this way, 
            // based on comparisons with how Excel handled fonts of different heights and their resulting row heights.
            int parity1 = Math.Max(1, metric.tmExternalLeading);
            // External leading is forced to an odd value of at least 1: 0 and 2 become 1, 4
            // becomes 3, and 3 stays 3.
            if (parity1 % 2 == 0)
            {
                parity1--;
            }

            // For example, ascent 15, descent 4, external leading 0 and internal leading 3 give 15
            // + 8 + 1 - 3 = 21. A descent below 2 counts as 2.
            int rowHeight = metric.tmAscent +
                            (2 * Math.Max(2, metric.tmDescent)) +
                            parity1 - metric.tmInternalLeading;

            if (addUnderlineHeight)
            {
                rowHeight += underlineHeight;
            }

            return rowHeight;
        }

        public override double GetUnderlineHeight(WorksheetCellFormatData format)
        {
            Font font = GetFont(format);
            return GetUnderlineHeight(font);
        }

        private double GetUnderlineHeight(Font font)
        {
            // Any failure, not only security ones, falls back to the managed approximation.
            try
            {
                return this.GetUnderlineHeightUnsafe(font);
            }
            catch
            {
                // we don't want any exceptions to prevent the calculation from happening
                // e.g. if the \Windows\Fonts directory has been deprecated
            }

            return this.GetUnderlineHeightSafe(font);
        }

        [SecurityCritical]
        private double GetUnderlineHeightUnsafe(Font font)
        {
            IntPtr hDC = IntPtr.Zero;
            IntPtr prevObj = IntPtr.Zero;
            IntPtr currentObj = IntPtr.Zero;

            try
            {
                hDC = this._graphics.GetHdc();
                currentObj = font.ToHfont();
                prevObj = NativeWindowMethods.SelectObjectApi(hDC, currentObj);

                NativeWindowMethods.OUTLINETEXTMETRIC outlineMetric;
                NativeWindowMethods.GetOutlineTextMetricsApi(hDC, out outlineMetric);

                // The height of the underline seems to be determined as 3x otmUnderscoreSize in other locations
                // http://stackoverflow.com/questions/3302600/textrenderer-measuretext-height-with-underline
                return outlineMetric.otmsUnderscoreSize * 3;
            }
            finally
            {
                // Same release order as the row-height path: restore the old object, delete the
                // HFONT, then release the DC.
                if (prevObj != IntPtr.Zero && hDC != IntPtr.Zero)
                {
                    NativeWindowMethods.SelectObjectApi(hDC, prevObj);
                }

                if (currentObj != IntPtr.Zero)
                {
                    NativeWindowMethods.DeleteObjectApi(currentObj);
                }

                if (hDC != IntPtr.Zero)
                {
                    this._graphics.ReleaseHdc();
                }
            }
        }

        private double GetUnderlineHeightSafe(Font font)
        {
            double approximateFileUnitsPerPixelFor96Dpi = font.FontFamily.GetLineSpacing(font.Style) / 130d;

            // The result is floored at 1 and rounded before tripling. For example, line spacing
            // 2355 gives 18.1 units per pixel, and a font height of 15 gives 0.83, then 1, then 3.
            return MathUtilities.MidpointRoundingAwayFromZero(Math.Max(1d, font.Height / approximateFileUnitsPerPixelFor96Dpi)) * 3d;
        }

        public override bool IsDisplayProvider
        {
            get { return this._isDisplayProvider; }
        }

        /// <summary>
        /// Determines the size of a rendered cell based on its text, font, and word-wrap setting.
        /// </summary>
        /// <param name="format">The format to use when measuring the text</param>
        /// <param name="text">the text to measure</param>
        /// <param name="proposedSize">the proposed size (passed as hints to word-wrapping algorithms) for responsive sizes like autofit width and word-wrapped height, null to request the size of the text. The value is in hundredths of a point and is the pixel size without DPI scaling.</param>
        /// <param name="scaleForDpi">whether or not to return the result in hundredths of points or hundredths of device pixels</param>
        /// <param name="forceSingleLine">whether or not to force the text to be measured as a single line, without considdering any newlines</param>      
        public override Windows.Size MeasureText(WorksheetCellFormatData format, string text, Windows.Size? proposedSize = null, bool scaleForDpi = true, bool forceSingleLine = false)
        {
            // we need to measure this text to fit in a specific cell area,
            // don't add any padding around the text to start off though
            var flags = WinControls.TextFormatFlags.WordBreak |
                        WinControls.TextFormatFlags.NoPadding;

            // Newlines are then ignored instead of starting new lines.
            if (forceSingleLine)
            {
                flags |= WinControls.TextFormatFlags.SingleLine;
            }

            Font font = this.GetFont(format);
            Windows.Size size = MeasureTextCore(this._graphics, text, font, flags, proposedSize);

            if (ShouldAddUnderlineHeight(format.FontUnderlineStyleResolved))
            {
                // The cast truncates, so a fractional underline height is dropped.
                size.Height += (int)this.GetUnderlineHeight(font);
            }

            if (scaleForDpi)
            {
                this.ScaleForDpi(ref size);
            }

            return size;
        }

        private static Windows.Size MeasureTextCore(Graphics graphics, string text, Font font, WinControls.TextFormatFlags flags, Windows.Size? proposedSize = null)
        {
            // A null proposed size means unbounded: int.MaxValue in both dimensions.
            var size = proposedSize ?? MaxSize;

            // per http://support.microsoft.com/kb/2765258
            var convertedSize = new Size((int)MathUtilities.MidpointRoundingAwayFromZero(size.Width), (int)MathUtilities.MidpointRoundingAwayFromZero(size.Height));

            try
            {
                // The proposed size was rounded half away from zero, so 10.5 becomes 11.
                Size actualSize = WinControls.TextRenderer.MeasureText(graphics, text, font, convertedSize, flags);

                // This retries at most once, because the retry already carries TextBoxControl.
                if (actualSize.Width > size.Width &&
                    (flags & WinControls.TextFormatFlags.TextBoxControl) == 0)
                {
                    // if we're overflowing (e.g. because of auto-hyphenation or trimming spaces at the end of each word) and we're not already using the TextBox compatible formatting, 
                    // remeasure with using TextBoxControl to force it to fit.
                    return MeasureTextCore(graphics, text, font, flags | WinControls.TextFormatFlags.TextBoxControl, proposedSize);
                    
                }
                

                return new Windows.Size(actualSize.Width, actualSize.Height);
            }
            catch (ArgumentException)
            {
                // Normally, Text Renderer should work with any size as long as it is more than 0 in any dimension. 
                // But when the largest font we have has a cell point size REALLY REALLY REALLY close to but more than 0
                // we will throw a Argument Exception and fall back to the MeasureFontSafe method which seems to work. 
                // This eficiency can be prevented in NET4 by configuring the apps.config to use the old behavior: 
                //
                // <configuration>
                //     <runtime>
                //         <gdiTextRenderingMode enabled="false"/>
                //     </runtime>
                // </configuration>
                return MeasureTextSafe(graphics, text, font, size, flags, true);
            }

        }

        private static Windows.Size MeasureTextSafe(Graphics graphics, string text, Font font, Windows.Size proposedSize, WinControls.TextFormatFlags flags, bool averageSingleCharacterMeasurements)
        {

            // Empty text gets zero width but the height of one line, taken from measuring "0".
            if (text.Length == 0)
            {
                var size = MeasureTextSafe(graphics, "0", font, proposedSize, flags, false);
                return new Windows.Size(0, size.Height);
            }

            // A lone unbounded character is measured ten times over and divided by ten to average
            // out its rendering. The width division truncates. Recursive calls pass false, so this
            // never repeats.
            if (averageSingleCharacterMeasurements && text.Length == 1 && proposedSize == MaxSize)
            {
                var size = MeasureTextSafe(graphics, new string(text[0], 10), font, proposedSize, flags, false);
                return new Windows.Size(size.Width / 10, size.Height);
            }
             

            if ((flags & WinControls.TextFormatFlags.SingleLine) != 0)
            {
                // don't measure whitespace control characters when in single-line mode
                text = text.Replace("\r", string.Empty);
                text = text.Replace("\n", string.Empty);
            }

            var strFormat = new StringFormat();
            // One range covering the whole text, so regions[0] bounds the entire string.
            strFormat.SetMeasurableCharacterRanges(new[] { new CharacterRange(0, text.Length) });
            var sizeF = new SizeF((float)proposedSize.Width, (float)proposedSize.Height);
            Region[] regions = graphics.MeasureCharacterRanges(text, font, new RectangleF(PointF.Empty, sizeF), strFormat);

            try
            {
                RectangleF bounds = regions[0].GetBounds(graphics);
                // Adding 1 before truncating rounds partial pixels up, so 12.3 becomes 13.
                return new Windows.Size((int)(bounds.Right + 1), (int)(bounds.Bottom + 1));
            }
            finally
            {
                // Every region is disposed even if GetBounds throws.
                for (int i = 0; i < regions.Length; i++)
                {
                    regions[i].Dispose();
                }
            }

        }

    }
}
