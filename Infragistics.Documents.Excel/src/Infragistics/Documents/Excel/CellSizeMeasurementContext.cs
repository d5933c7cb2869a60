/*
 * Measures cell text to compute auto-fit column widths and row heights, in pixels and twips. The
 * drawing metrics come from a TextMetricsProviderBase, and the results are kept per cell format.
 * GetAutoFitWidth sends wrapped text to MeasureWrappedText, which searches for a width that fits
 * the text into the existing row height. Unwrapped text goes to a per-format width cache instead.
 * Row heights come from measuring at a fixed width and snapping to whole lines of the format's
 * default row height. The caches are plain instance state, and the two dictionaries are never
 * pruned in this class.
 */
using Infragistics.Collections;
using System;
using System.Collections.Generic;
using System.Drawing.Text;
using System.Linq;
using System.Windows;

namespace Infragistics.Documents.Excel
{
    internal class CellSizeMeasurementContext
    {
        // the "font" here refers to a unique combination of all cell format values
        // that would affect row height (underline, wrap, horzAlign, indent, borders, etc)
        private readonly Dictionary<WorksheetCellFormatData, double> _defaultRowHeightsForFont;
        /// <summary>
        /// Supplies every text measurement and default row height; its results are passed to
        /// ConvertPixelsToTwips, so they are used as pixel values.
        /// </summary>
        private readonly TextMetricsProviderBase _metricsProvider;
        /// <summary>
        /// Size of the string "0" measured without a size limit, per format; its Height is the
        /// single-line text height used to count lines.
        /// </summary>
        private readonly Dictionary<WorksheetCellFormatData, Size> _singleLineSizesByFont;
        private readonly Workbook _workbook;
        /// <summary>
        /// Unwrapped text widths from GetAutoFitWidth, keyed first by format and then by the text
        /// itself.
        /// </summary>
        private readonly LfuCache<WorksheetCellFormatData, LfuCache<string, double>> _wrappedTexts;

        public CellSizeMeasurementContext(Workbook workbook, TextMetricsProviderBase metricsProvider)
        {
            _defaultRowHeightsForFont = new Dictionary<WorksheetCellFormatData, double>();
            _singleLineSizesByFont = new Dictionary<WorksheetCellFormatData, Size>();
            // The outer cache is created for 20 formats, and each inner cache, created in
            // GetAutoFitWidth, for 500 strings.
            _wrappedTexts = new LfuCache<WorksheetCellFormatData, LfuCache<string, double>>(20, null);
            _workbook = workbook;
            _metricsProvider = metricsProvider;
        }

        public double GetAutoFitWidth(WorksheetCellFormatData format, string cellText, int rowHeightInTwips, int columnWidthInPixels)
        {
            var wrapText = format.ComputedWrapText;
            var crlfCount = GetCrlfCount(cellText);
            if (wrapText)
            {
                // Wrapped text gets a width searched so the text fits into the current row height;
                // a column width of 0 or less is raised to 1 pixel first.
                return this.MeasureWrappedText(
                    format, 
                    cellText, 
                    rowHeightInTwips, 
                    System.Math.Max(columnWidthInPixels, 1), 
                    crlfCount);
            }

            // unwrapped text -- width depends only on content
            var bag = _wrappedTexts[format];
            // A missing format or text yields 0, and 0 is treated as not yet measured, so text
            // whose measured width is 0 is measured again on each call.
            double measuredWidth = (bag != null) ? bag[cellText] : default(double);
            if (measuredWidth == 0)
            {
                measuredWidth = _metricsProvider.MeasureText(
                    format, 
                    cellText, 
                    null,
                    true,
                    crlfCount > 0).Width;

                if (bag == null)
                {
                    bag = new LfuCache<string, double>(500, null);
                    _wrappedTexts.Add(format, bag);
                }
                bag.Add(cellText, measuredWidth);
            }

            // Resolving issue with AutoFitWidth causing column to be larger than data.
            if (crlfCount > 0)
            {
                // Each line break adds 8 pixels on top of the cached width: for "ab\r\ncd" the
                // count is 1, so a width of 40 becomes 48. This addition is made on every call and
                // is not stored in the cache.
                measuredWidth += crlfCount * 8;
            }

            return measuredWidth;
        }

        public int GetDefaultRowHeightInTwips(WorksheetCellFormatData format)
        {
            double fontHeight;
            // Shares _defaultRowHeightsForFont with MeasureRowHeight, so whichever method first
            // sees a format fills the entry for both.
            if (!_defaultRowHeightsForFont.TryGetValue(format, out fontHeight))
            {
                fontHeight = _metricsProvider.GetDefaultRowHeight(format);
                _defaultRowHeightsForFont.Add(format, fontHeight);
            }
            // The cast truncates the twip value, whereas GetHeightInTwips rounds up.
            return (int)Workbook.ConvertPixelsToTwips(_workbook, fontHeight, true);
        }
        public int GetHeightInTwips(WorksheetCellFormatData format, string cellText, int columnWidth)
        {
            var heightPixels = this.GetHeightInPixels(format, cellText, columnWidth);
            // Rounded up, so 299.2 twips becomes 300.
            return (int)System.Math.Ceiling(
                Workbook.ConvertPixelsToTwips(_workbook, heightPixels, true));
        }

        /// <summary>
        /// Counts line breaks: each '\r' counts once, and each '\n' counts only when it does not
        /// directly follow a '\r', so "\r\n" is one break. For "a\r\nb\nc\r" the result is 3. The
        /// text must not be null.
        /// </summary>
        private static int GetCrlfCount(string text)
        {
            int crlfCount = 0;
            int pos = -1;
            while ((pos = text.IndexOf('\r', pos + 1)) >= 0)
                crlfCount++;
            
            pos = -1;
            while ((pos = text.IndexOf('\n', pos + 1)) >= 0)
            {
                if (pos == 0 || text[pos - 1] != '\r')
                {
                    crlfCount++;
                }
            }
            return crlfCount;
        }
        private double GetHeightInPixels(WorksheetCellFormatData format, string cellText, int columnWidth)
        {
            try
            {
                // Any exception from measuring, whatever its cause, becomes a fixed height of 20
                // pixels.
                return this.MeasureRowHeight(format, cellText, columnWidth);
            }
            catch (Exception)
            {
                // this call occasionally fails if cellFormat.Font.Name is empty
                return 20d;
            }
        }
        private Size GetSingleLineSize(WorksheetCellFormatData format)
        {
            Size singleLineSize;
            if (!_singleLineSizesByFont.TryGetValue(format, out singleLineSize))
            {
                // The digit "0" is measured with no size limit; callers read only its Height, as
                // the height of one line of text in this format.
                singleLineSize = _metricsProvider.MeasureText(
                    format, 
                    "0", 
                    null,
                    true,
                    false);
                _singleLineSizesByFont.Add(format, singleLineSize);
            }
            return singleLineSize;
        }
        /// <summary>
        /// The text is measured at the given width with unlimited height, and the measured height
        /// divided by the single-line text height gives a line count. That count times the format's
        /// default row height is returned. A measured 47 with a line height of 15 and a default row
        /// height of 20 gives 47/15 = 3.13, which rounds to 3 and returns 60.
        /// </summary>
        private double MeasureRowHeight(WorksheetCellFormatData format, string text, int width)
        {
            double singleLineRowHeight;
            if (!_defaultRowHeightsForFont.TryGetValue(format, out singleLineRowHeight))
            {
                singleLineRowHeight = _metricsProvider.GetDefaultRowHeight(format);
                _defaultRowHeightsForFont.Add(format, singleLineRowHeight);
            }

            var singleLineSize = this.GetSingleLineSize(format);

            // measure for the formatted width first
            Size measuredSize = _metricsProvider.MeasureText(
                format, 
                text, 
                new Size(width, int.MaxValue),
                true,
                false);

            // round to full line height
            double height = RoundToIntegralLineRowHeight(
                measuredSize.Height, 
                singleLineSize.Height, 
                singleLineRowHeight);

            return height;
        }

        /// <summary>
        /// Finds a width at which wrapped text fits the given row height. Text that already fits at
        /// the current column width returns that measured width; otherwise the search depends on
        /// whether the text holds line breaks.
        /// </summary>
        private double MeasureWrappedText(
            WorksheetCellFormatData format,
            string text,
            int rowHeightInTwips,
            int columnWidthInPixels,
            int crlfCount)
        {
            var rowHeightInPixels = Workbook.ConvertTwipsToPixels(_workbook, rowHeightInTwips, true, false);
            
            var columnWidth = columnWidthInPixels;
            var size = new Size(
                columnWidthInPixels,
                (int)MathUtilities.MidpointRoundingAwayFromZero(rowHeightInPixels));

            double singleLineRowHeightInPixels = this.GetSingleLineSize(format).Height;
            // The fractional number of text lines the row can hold: a 45-pixel row with a 15-pixel
            // line gives 3, and a 40-pixel row gives 2.67.
            double approxCellRowCount = rowHeightInPixels / singleLineRowHeightInPixels;

            // maximum column width 
            Size measuredSize = _metricsProvider.MeasureText(
                format,
                text,
                size,
                true,
                false);

            var actualRowCount = measuredSize.Height / singleLineRowHeightInPixels;
            // Only text taller than the row needs a wider column; otherwise the width measured at
            // the current column width is returned.
            if (measuredSize.Height > rowHeightInPixels)
            {
                if (crlfCount == 0)
                {
                    // experiment to match Excel's output:
                    // measure the text at width = maxvalue
                    size.Width = int.MaxValue;
                    // At unlimited width the measured width is the text's single-line width.
                    measuredSize = _metricsProvider.MeasureText(
                        format,
                        text,
                        size,
                        true,
                        false);

                    // not enough vertical space.  the height is fixed -- 
                    // we only need to increase the width to display the entire text
                    if (approxCellRowCount > 1)
                    {
                        // The starting guess spreads the single-line width over the available
                        // lines: 300 pixels of text in a 3-line row starts at 100. The loop then
                        // widens by 2 pixels until the height fits. A row of one line or less
                        // returns the single-line width instead.
                        columnWidth = (int)System.Math.Ceiling(measuredSize.Width / (float)approxCellRowCount);
                        do
                        {
                            size.Width = columnWidth;
                            measuredSize = _metricsProvider.MeasureText(
                                format,
                                text,
                                size, 
                                true, 
                                false);
                            columnWidth += 2;
                        }
                        while (measuredSize.Height > rowHeightInPixels);
                    }
                }
                else
                {
                    // the text may be justified -- we simulate that here
                    // by brute force measure until we get what we're looking for
                    int targetRowCount = crlfCount + 1;
                    // When the breaks alone need more lines than the row holds, the width measured
                    // at the current column width is returned unchanged.
                    if (targetRowCount <= approxCellRowCount)
                    {
                        // otherwise crlfs will ensure that we get enough rows

                        // measure the text at width = maxvalue
                        size.Width = int.MaxValue;
                        measuredSize = _metricsProvider.MeasureText(
                            format,
                            text,
                            size, 
                            true, 
                            false);

                        // An exact match of the break-driven line count with the row capacity
                        // returns the single-line width; a fractional capacity never equals the
                        // integer count.
                        if (targetRowCount != approxCellRowCount)
                        {
                            // binary search -- shrink the range until the width becomes no better
                            int startWidth = columnWidth;
                            // The search range runs from the current column width up to the
                            // single-line width, rounded half away from zero.
                            int endWidth = (int)MathUtilities.MidpointRoundingAwayFromZero(measuredSize.Width);
                            actualRowCount = measuredSize.Height / singleLineRowHeightInPixels;

                            while (startWidth <= endWidth)
                            {
                                columnWidth = startWidth + (endWidth - startWidth) / 2;
                                size.Width = columnWidth;
                                measuredSize = _metricsProvider.MeasureText(
                                    format,
                                    text, 
                                    size, 
                                    true, 
                                    false);
                                actualRowCount = measuredSize.Height / singleLineRowHeightInPixels;

                                // Fewer lines than the row holds lets the width shrink, more lines
                                // forces it to grow, and an exact match stops the search. With a
                                // fractional capacity no width matches, so the loop ends when the
                                // range is empty and leaves the last probe in measuredSize.
                                if (actualRowCount < approxCellRowCount)
                                    endWidth = columnWidth - 1; // exclude endCol
                                else if (actualRowCount > approxCellRowCount)
                                    startWidth = columnWidth + 1; // exclude startCol 
                                else // equal
                                    break; // found it!
                            }

                            // narrow the range around the best width we can find
                            int cw = (int)MathUtilities.MidpointRoundingAwayFromZero(measuredSize.Width) - 1;
                            // Steps down by 2 pixels from just below the found width while the
                            // line count still equals the row capacity, keeping the narrowest
                            // matching measurement. It stops at the first mismatch or at
                            // startWidth.
                            while (cw > startWidth)
                            {
                                // don't consider numbers smaller than 1 or less that current minimum.
                                size.Width = cw;
                                var testMeasureSize = _metricsProvider.MeasureText(
                                                            format,
                                                            text,
                                                            size,
                                                            true, 
                                                            false);
                                actualRowCount = testMeasureSize.Height / singleLineRowHeightInPixels;
                                if (actualRowCount == approxCellRowCount)
                                {
                                    measuredSize = testMeasureSize;
                                }
                                else
                                    break;
                                
                                cw -= 2;
                            }
                        }
                    }
                }
            }

            return measuredSize.Width;
        }

        private static double RoundToIntegralLineRowHeight(double textHeight, double singleLineHeight, double singleLineRowHeight)
        {
            // Math.Round uses banker's rounding here, so 2.5 lines rounds to 2 and 3.5 lines to 4.
            return System.Math.Round(textHeight / singleLineHeight) * singleLineRowHeight;
        }
    }
}
