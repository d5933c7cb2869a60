/*
 * Builds formatted text documents for display from workbook text and supplies small helpers for
 * spreadsheet rendering and editing. Each CreateFormattedTextDocument overload goes through
 * CreateFormattedTextDocumentHelper, which sets the document's full text and default settings, and
 * then adds paragraphs and runs. The rich-text overloads lay runs down with AddRunToParagraph,
 * which threads a nextExpectedStart offset from run to run, and then pass that offset to
 * ProcessEndOfParagraph. The other members build lookup tables for colors, fill patterns, border
 * order and built-in format categories, or do unit, alignment, font-size and direction conversions
 * that depend only on their arguments and a few static fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    static partial class SpreadsheetUtilities
    {
        /// <summary>
        /// Maps the text alignment to the horizontal alignment used by formatted text paragraphs.
        /// Any value with no case of its own, including one added to the enum later, falls back to
        /// Left rather than throwing.
        /// </summary>
        internal static HorizontalTextAlignment ToHorizontalTextAlignment(TextAlignment alignment)
        {
            switch (alignment)
            {
                case TextAlignment.Justify:
                    return HorizontalTextAlignment.Justified;
                case TextAlignment.Left:
                    return HorizontalTextAlignment.Left;
                case TextAlignment.Right:
                    return HorizontalTextAlignment.Right;
                case TextAlignment.Center:
                    return HorizontalTextAlignment.Center;
                default:
                    return HorizontalTextAlignment.Left;
            }
        }

        /// <summary>
        /// Extension wrapper so a color info can be turned into a brush in place; CreateBrush
        /// resolves it against the workbook. forceOpaque defaults to true, so callers get an opaque
        /// brush unless they pass false.
        /// </summary>
        internal static Brush ToResolvedBrush(this WorkbookColorInfo colorInfo, Workbook workbook, bool forceOpaque = true)
        {
            return SpreadsheetUtilities.CreateBrush(workbook, colorInfo, forceOpaque);
        }

        internal static void AddListener(ISupportPropertyChangeNotifications notifier, IPropertyChangeListener listener, bool useWeakReference)
        {
            // Forwards to the notifier; useWeakReference is passed through unchanged, so the
            // notifier decides whether it holds the listener strongly.
            notifier.AddListener(listener, useWeakReference);
        }

        /// <summary>
        /// Appends one formatted run to the paragraph and returns the offset just past it, which
        /// the caller passes back in as nextExpectedStart for the next run. Example: with
        /// nextExpectedStart 0, runStart 3 and runLength 4, a filler run covering 0 to 3 is added,
        /// then the formatted run covering 3 to 7, and 7 is returned.
        /// </summary>
        private static int AddRunToParagraph(IGFormattedTextParagraph p, int nextExpectedStart, IWorkbookFont runFont, int runStart, int runLength)
        {
            // Text skipped between the previous run and this one still needs a run, so a filler
            // run covers the gap. Its text settings are not initialized from a font.
            if (runStart > nextExpectedStart)
            {
                IGFormattedTextRun rn = new IGFormattedTextRun();
                rn.Start = nextExpectedStart;
                rn.Length = runStart - nextExpectedStart;
                p.Children.Add(rn);
            }

            IGFormattedTextRun run = new IGFormattedTextRun();
            run.Start = runStart;
            run.Length = runLength;
            // Only the formatted run gets its settings from the run's font; the filler run above
            // keeps its default settings.
            InitializeFormattedTextSettings(run.TextSettings, runFont);
            p.Children.Add(run);

            nextExpectedStart = runStart + runLength;
            return nextExpectedStart;
        }

        internal static string AdjustMnemonics(string resourceString)
        {
            // Returns the resource string exactly as given; nothing is stripped from it or parsed
            // out of it.
            return resourceString;
        }

        internal static string AdjustMnemonics(string resourceString, out string mnemonic)
        {
            // No mnemonic is ever extracted: the out value is always the empty string and the
            // input is returned unchanged.
            mnemonic = string.Empty;
            return resourceString;
        }

        /// <summary>
        /// Determines if a string is made up entirely of hash
        /// characters.
        /// </summary>
        internal static bool AreAllHashes(string displayText)
        {
            // Null and empty text count as not all hashes, so an empty cell is never treated like
            // a hash-filled one.
            if (string.IsNullOrEmpty(displayText))
                return false;

            // Any single character other than '#' ends the scan with false. For example "###"
            // gives true, while "##1" gives false at index 2.
            for (int i = 0, count = displayText.Length; i < count; i++)
            {
                if ('#' != displayText[i])
                    return false;
            }

            return true;
        }

        internal static bool AreAllVisibleSheetsSelected(Workbook wb)
        {
            // A null workbook, or one with no worksheets, yields true because there is nothing to
            // check.
            if (wb != null)
            {
                foreach (var sheet in wb.Worksheets)
                {
                    var sheetDisplayOptions = sheet.DisplayOptions;
                    // Only visible sheets count. Hidden sheets are skipped even when they are not
                    // tab-selected, so one visible sheet that is not selected is enough to return
                    // false.
                    if (!sheet.IsTabSelected && sheetDisplayOptions.Visibility == WorksheetVisibility.Visible)
                        return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Picks the content type with the highest count, breaking ties by
        /// GetCellContentTypePriority, where the lower priority value wins. The dictionary must
        /// hold at least one entry, or the read of sortedTypes[0] throws.
        /// </summary>
        private static CellContentType CalculateMostCommonFormat(Dictionary<CellContentType, int> formatCounts)
        {
            CellContentType type = CellContentType.Text;

            List<CellContentType> sortedTypes = new List<CellContentType>(formatCounts.Keys);
            // Sorts by count in descending order: the comparison is made with y's count against
            // x's count.
            sortedTypes.Sort(delegate(CellContentType x, CellContentType y)
            {
                return formatCounts[y].CompareTo(formatCounts[x]);
            });

            int countForMostCommonType = formatCounts[sortedTypes[0]];

            // If even the top count is zero, no type actually occurred, so Text is returned
            // whatever the priorities say.
            if (countForMostCommonType == 0)
                type = CellContentType.Text;
            else
            {
                // Collects every type that ties for the top count. Example: with Text 3, Number 3
                // and Date 1, this list holds Text and Number, and the one with the lower priority
                // value is returned.
                List<CellContentType> sameCountTypes = new List<CellContentType>();
                for (int i = 0; i < sortedTypes.Count; ++i)
                {
                    CellContentType t = sortedTypes[i];
                    if (formatCounts[t] == countForMostCommonType)
                        sameCountTypes.Add(t);
                }

                sameCountTypes.Sort(delegate(CellContentType x, CellContentType y)
                {
                    return GetCellContentTypePriority(x).CompareTo(GetCellContentTypePriority(y));
                });

                type = sameCountTypes[0];
            }

            return type;
        }

        internal static bool CanRenderShape(WorksheetShape shape, bool canRenderCharts = false)
        {
            // Charts are checked first so that they are governed only by canRenderCharts and never
            // reach the geometry check below.
            if (shape is WorksheetChart)
                return canRenderCharts;

            // Groups are reported as renderable without looking at the shapes inside them.
            if (shape is WorksheetShapeGroup)
                return true;

            if (ShapeGeometry.CanRenderShape(shape))
                return true;

            return false;
        }

        /// <summary>
        /// Steps a font size to the neighbouring entry of _fontSizes. BinarySearch needs that list
        /// sorted in ascending order.
        /// </summary>
        internal static int ChangeFontSize(int currentSize, bool increase)
        {
            List<int> fontSizes = _fontSizes;
            int currGroupIndex = fontSizes.BinarySearch(currentSize);
            int newSize = currentSize;
            // Did not find an exact match.
            if (currGroupIndex < 0)
            {
                // The complement of a negative BinarySearch result is the index of the first entry
                // larger than currentSize. Example: for a list holding 8, 10 and 12, a size of 9
                // gives index 1, so increasing gives 10 and decreasing gives 8.
                currGroupIndex = ~currGroupIndex;
                // Below the smallest entry, increasing jumps to the first entry and decreasing
                // leaves the size unchanged; above the largest entry it is the reverse.
                if (currGroupIndex == 0)
                    newSize = increase ? fontSizes[0] : currentSize;
                else if (currGroupIndex == fontSizes.Count)
                    newSize = increase ? currentSize : fontSizes[currGroupIndex - 1];
                else
                {
                    if (increase)
                        newSize = fontSizes[currGroupIndex];
                    else
                        newSize = fontSizes[currGroupIndex - 1];
                }
            }
            else
            {
                // On an exact match the size moves one entry down or up. At either end of the
                // list, moving further leaves the size unchanged.
                if (!increase && currGroupIndex > 0)
                    newSize = fontSizes[currGroupIndex - 1];
                else if (increase && currGroupIndex < fontSizes.Count - 1)
                    newSize = fontSizes[currGroupIndex + 1];
            }

            return newSize;
        }

        internal static bool Contains(IList<IntRange> ranges, int value)
        {
            // Returns true if any range contains the value, ends included. An empty list gives
            // false.
            for (int i = 0; i < ranges.Count; i++)
            {
                if (ranges[i].ContainsInclusive(value))
                    return true;
            }

            return false;
        }

        internal static bool ContainsIgnoreCase(CultureInfo c, string source, string value)
        {
            // Culture-aware and case-insensitive match. An empty value matches at index 0, so it
            // counts as contained.
            return c.CompareInfo.IndexOf(source, value, CompareOptions.IgnoreCase) >= 0;
        }

        internal static int ConvertLogicalPixelsToTwips(double pixels)
        {
            // The pixels are rounded to a whole number, midpoint away from zero, before the factor
            // of 15 is applied. Example: 2.5 pixels rounds to 3 and gives 45 twips, so any
            // fractional pixels are lost.
            return (int)Documents.Excel.MathUtilities.MidpointRoundingAwayFromZero(pixels) * 15;
        }

        internal static double ConvertTwipsToLogicalPixels(int twips)
        {
            // Divides by 15.0 so the result keeps its fraction, for example 20 twips gives about
            // 1.333 pixels. The double overload below uses the same factor.
            return twips / 15.0;
        }

        internal static double ConvertTwipsToLogicalPixels(double twips)
        {
            return twips / 15.0;
        }

        /// <summary>
        /// Rect is a struct, so returning it already hands back an independent copy.
        /// </summary>
        internal static Rect Copy(this Rect r)
        {
            return r;
        }

        /// <summary>
        /// Maps built-in number format indexes to their display category. Indexes 23 through 36,
        /// and any above 49, get no entry, so a lookup for them has to handle a missing key.
        /// </summary>
        private static Dictionary<int, ExcelCellFormatCategory> CreateBuiltInCellFormatCategoryTable()
        {
            Dictionary<int, ExcelCellFormatCategory> table = new Dictionary<int, ExcelCellFormatCategory>();

            table[0] = ExcelCellFormatCategory.General;
            table[49] = ExcelCellFormatCategory.Text;
            foreach (int format in new int[] { 1, 2, 3, 4, 37, 38, 39, 40 })
                table[format] = ExcelCellFormatCategory.Number;
            foreach (int format in new int[] { 5, 6, 7, 8 })
                table[format] = ExcelCellFormatCategory.Currency;
            foreach (int format in new int[] { 41, 42, 43, 44 })
                table[format] = ExcelCellFormatCategory.Accounting;
            foreach (int format in new int[] { 9, 10 })
                table[format] = ExcelCellFormatCategory.Percentage;
            foreach (int format in new int[] { 11, 48 })
                table[format] = ExcelCellFormatCategory.Scientific;
            foreach (int format in new int[] { 12, 13 })
                table[format] = ExcelCellFormatCategory.Fraction;
            foreach (int format in new int[] { 18, 19, 20, 21, 45, 46, 47 })
                table[format] = ExcelCellFormatCategory.Time;
            foreach (int format in new int[] { 14, 15, 16, 17, 22 })
                table[format] = ExcelCellFormatCategory.Date;

            return table;
        }

        private static int[] CreateCellBorderOrderArray()
        {
            // Holds 14 slots. Slot 0 is never assigned and stays 0, and slots 1 through 13 each
            // get a distinct order value from 1 to 13.
            int[] priorities = new int[14];

            priorities[7] = 1;

            priorities[11] = 2;

            priorities[9] = 3;

            priorities[4] = 4;

            priorities[3] = 5;

            priorities[1] = 6;

            priorities[12] = 7;

            priorities[13] = 8;

            priorities[10] = 9;

            priorities[8] = 10;

            priorities[2] = 11;

            priorities[5] = 12;

            priorities[6] = 13;

            return priorities;
        }

        private static Dictionary<FillPatternStyle, byte[,]> CreateCellFillPatternTemplateTable()
        {
            // Builds one entry for each FillPatternStyle value. Each entry is a small grid of 0
            // and 1 values whose size depends on the style, from 1 by 4 up to 4 by 8.
            Dictionary<FillPatternStyle, byte[,]> table = new Dictionary<FillPatternStyle, byte[,]>();

            foreach (FillPatternStyle patternStyle in Enum.GetValues(typeof(FillPatternStyle)))
            {
                // Stays null for Default, None, Solid and any style without a case below, so those
                // styles are stored with a null template rather than left out.
                byte[,] pattern = null;
                switch (patternStyle)
                {
                    case FillPatternStyle.Gray75percent:
                        pattern = new byte[2, 4] { { 1, 1, 1, 0 }, { 1, 0, 1, 1 } };
                        break;
                    case FillPatternStyle.Gray50percent:
                        pattern = new byte[2, 2] { { 1, 0 }, { 0, 1 } };
                        break;
                    case FillPatternStyle.Gray25percent:
                        pattern = new byte[2, 4];
                        pattern[0, 0] = 1;
                        pattern[1, 2] = 1;
                        break;
                    case FillPatternStyle.Gray12percent:
                        pattern = new byte[4, 4];
                        pattern[0, 0] = 1;
                        pattern[2, 2] = 1;
                        break;
                    case FillPatternStyle.Gray6percent:
                        pattern = new byte[4, 8];
                        pattern[0, 0] = 1;
                        pattern[2, 4] = 1;
                        break;
                    case FillPatternStyle.VerticalStripe:
                        pattern = new byte[1, 4] { { 0, 1, 1, 0 } };
                        break;
                    case FillPatternStyle.HorizontalStripe:
                        pattern = new byte[4, 1] { { 1 }, { 0 }, { 0 }, { 1 } };
                        break;
                    case FillPatternStyle.ReverseDiagonalStripe:
                        pattern = new byte[4, 4] { { 0, 0, 1, 1 }, { 1, 0, 0, 1 }, { 1, 1, 0, 0 }, { 0, 1, 1, 0 } };
                        break;
                    case FillPatternStyle.DiagonalStripe:
                        pattern = new byte[4, 4] { { 0, 0, 1, 1 }, { 0, 1, 1, 0 }, { 1, 1, 0, 0 }, { 1, 0, 0, 1 } };
                        break;
                    case FillPatternStyle.DiagonalCrosshatch:
                        pattern = new byte[4, 4] { { 0, 0, 1, 1 }, { 0, 0, 1, 1 }, { 1, 1, 0, 0 }, { 1, 1, 0, 0 } };
                        break;
                    case FillPatternStyle.ThickDiagonalCrosshatch:
                        pattern = new byte[4, 4] { { 0, 0, 1, 1 }, { 1, 1, 1, 1 }, { 1, 1, 0, 0 }, { 1, 1, 1, 1 } };
                        break;
                    case FillPatternStyle.ThinHorizontalStripe:
                        pattern = new byte[4, 1];
                        pattern[3, 0] = 1;
                        break;
                    case FillPatternStyle.ThinVerticalStripe:
                        pattern = new byte[1, 4];
                        pattern[0, 1] = 1;
                        break;
                    case FillPatternStyle.ThinReverseDiagonalStripe:
                        pattern = new byte[4, 4] { { 0, 0, 1, 0 }, { 0, 0, 0, 1 }, { 1, 0, 0, 0 }, { 0, 1, 0, 0 } };
                        break;
                    case FillPatternStyle.ThinDiagonalStripe:
                        pattern = new byte[4, 4] { { 0, 0, 0, 1 }, { 0, 0, 1, 0 }, { 0, 1, 0, 0 }, { 1, 0, 0, 0 } };
                        break;
                    case FillPatternStyle.ThinHorizontalCrosshatch:
                        pattern = new byte[4, 4] { { 0, 1, 0, 0 }, { 0, 1, 0, 0 }, { 0, 1, 0, 0 }, { 1, 1, 1, 1 } };
                        break;
                    case FillPatternStyle.ThinDiagonalCrosshatch:
                        pattern = new byte[4, 4] { { 1, 0, 1, 0 }, { 0, 0, 0, 1 }, { 1, 0, 1, 0 }, { 0, 1, 0, 0 } };
                        break;
                    case FillPatternStyle.Default:
                    case FillPatternStyle.None:
                    case FillPatternStyle.Solid:
                        break;
                }
                // Every enum value is written, so a lookup by any defined style finds a key even
                // when its template is null.
                table[patternStyle] = pattern;
            }

            return table;
        }

        /// <summary>
        /// Returns alternating dash and gap lengths for a cell border pen. For example DashDot
        /// gives a dash of 9, a gap of 3, a dash of 3 and a gap of 3.
        /// </summary>
        internal static float[] CreateDashArray(CellBorderPen pen)
        {
            switch (pen)
            {
                case CellBorderPen.Hair: return new float[] { 1F, 1F };
                case CellBorderPen.DashDotDot: return new float[] { 9F, 3F, 3F, 3F, 3F, 3F };
                case CellBorderPen.DashDot: return new float[] { 9F, 3F, 3F, 3F };
                case CellBorderPen.Dotted: return new float[] { 2F, 2F };
                case CellBorderPen.Dashed: return new float[] { 3F, 1F };
                case CellBorderPen.MediumDashDotDot: return new float[] { 1.5F, 1.5F, 4.5F, 1.5F, 1.5F, 1.5F };
                case CellBorderPen.SlantedDashDotOuter: return new float[] { 5F, 1F, 11F, 1F };
                case CellBorderPen.SlantedDashDotInner: return new float[] { 4F, 2F, 10F, 2F };
                case CellBorderPen.SlantedDashDotDiagonal: return new float[] { 5F, 1F, 2F, 1F };
                case CellBorderPen.MediumDashDot: return new float[] { 1.5F, 1.5F, 4.5F, 1.5F };
                case CellBorderPen.MediumDashed: return new float[] { 4.5F, 1.5F };
                case CellBorderPen.None:
                case CellBorderPen.Thin:
                case CellBorderPen.Medium:
                case CellBorderPen.Thick:
                // Solid pens, None and any unlisted pen return null, so the caller's check for
                // null is what tells it to draw a continuous line.
                default: return null;
            }
        }

        /// <summary>
        /// Same dash-and-gap convention as the cell border overload, here for chart border line
        /// styles.
        /// </summary>
        internal static float[] CreateDashArray(Documents.Excel.Charts.BorderLineStyle style)
        {
            switch (style)
            {
                case Documents.Excel.Charts.BorderLineStyle.ShortDash: return new float[] { 4F, 3F };
                case Documents.Excel.Charts.BorderLineStyle.ShortDashDot: return new float[] { 4F, 3F, 1F, 3F };
                case Documents.Excel.Charts.BorderLineStyle.LongDash: return new float[] { 8F, 3F, };
                case Documents.Excel.Charts.BorderLineStyle.LongDashDot: return new float[] { 8F, 3F, 1F, 3F };
                case Documents.Excel.Charts.BorderLineStyle.LongDashDotDot: return new float[] { 8F, 3F, 1F, 3F, 1F, 3F };
                case Documents.Excel.Charts.BorderLineStyle.RoundDot: return new float[] { 1F, 3F };
                case Documents.Excel.Charts.BorderLineStyle.SquareDot: return new float[] { 3F, 1F };
                case Documents.Excel.Charts.BorderLineStyle.ShortDashDotDot: return new float[] { 3F, 1F, 1F, 1F, 1F, 1F };
                case Documents.Excel.Charts.BorderLineStyle.ShortDashDot2: return new float[] { 3F, 1F, 1F, 1F };
                case Documents.Excel.Charts.BorderLineStyle.SlantedDashDot: return new float[] { 1F, 1F };
                case Documents.Excel.Charts.BorderLineStyle.None:
                case Documents.Excel.Charts.BorderLineStyle.Automatic:
                // None, Automatic and any unlisted style return null, which likewise means no dash
                // pattern.
                default: return null;
            }
        }

        private static Dictionary<string, Color> CreateFormatColors()
        {
            // The keys ignore case under the invariant culture, so "Red", "RED" and "red" all find
            // the same color.
            Dictionary<string, Color> colors = new Dictionary<string, Color>(StringComparer.InvariantCultureIgnoreCase);
            colors["black"] = Colors.Black;
            // "green" maps to full-intensity green (0, 255, 0), not to the WPF Colors.Green value
            // (0, 128, 0).
            colors["green"] = Color.FromArgb(255, 0, 255, 0);
            colors["white"] = Colors.White;
            colors["blue"] = Colors.Blue;
            colors["magenta"] = Colors.Magenta;
            colors["yellow"] = Colors.Yellow;
            colors["cyan"] = Colors.Cyan;
            colors["red"] = Colors.Red;
            return colors;
        }

        private static Dictionary<Color, string> CreateNamedColors()
        {
            // Keys are full ARGB values, so a lookup matches only an exact color with alpha 255.
            Dictionary<Color, string> colors = new Dictionary<Color, string>();
            colors[Color.FromArgb(255, 0, 0, 0)] = "Black";
            colors[Color.FromArgb(255, 255, 255, 255)] = "White";
            colors[Color.FromArgb(255, 255, 0, 0)] = "Red";
            // Full-intensity green is named "Bright Green" here, while (0, 128, 0) is the entry
            // named "Green".
            colors[Color.FromArgb(255, 0, 255, 0)] = "Bright Green";
            colors[Color.FromArgb(255, 0, 0, 255)] = "Blue";
            colors[Color.FromArgb(255, 255, 255, 0)] = "Yellow";
            colors[Color.FromArgb(255, 255, 0, 255)] = "Pink";
            colors[Color.FromArgb(255, 0, 255, 255)] = "Turquoise";
            colors[Color.FromArgb(255, 128, 0, 0)] = "Dark Red";
            colors[Color.FromArgb(255, 0, 128, 0)] = "Green";
            colors[Color.FromArgb(255, 0, 0, 128)] = "Dark Blue";
            colors[Color.FromArgb(255, 128, 128, 0)] = "Dark Yellow";
            colors[Color.FromArgb(255, 128, 0, 128)] = "Violet";
            colors[Color.FromArgb(255, 0, 128, 128)] = "Teal";
            colors[Color.FromArgb(255, 192, 192, 192)] = "Gray-25%";
            colors[Color.FromArgb(255, 128, 128, 128)] = "Gray-50%";
            colors[Color.FromArgb(255, 153, 153, 255)] = "Periwinkle";
            colors[Color.FromArgb(255, 153, 51, 102)] = "Plum";
            colors[Color.FromArgb(255, 255, 255, 204)] = "Ivory";
            colors[Color.FromArgb(255, 204, 255, 255)] = "Light Turquoise";
            colors[Color.FromArgb(255, 102, 0, 102)] = "Dark Purple";
            colors[Color.FromArgb(255, 255, 128, 128)] = "Coral";
            colors[Color.FromArgb(255, 0, 102, 204)] = "Ocean Blue";
            colors[Color.FromArgb(255, 204, 204, 255)] = "Ice Blue";
            colors[Color.FromArgb(255, 0, 204, 255)] = "Sky Blue";
            colors[Color.FromArgb(255, 204, 255, 204)] = "Light Green";
            colors[Color.FromArgb(255, 255, 255, 153)] = "Light Yellow";
            colors[Color.FromArgb(255, 153, 204, 255)] = "Pale Blue";
            colors[Color.FromArgb(255, 255, 153, 204)] = "Rose";
            colors[Color.FromArgb(255, 204, 153, 255)] = "Lavender";
            colors[Color.FromArgb(255, 255, 204, 153)] = "Tan";
            colors[Color.FromArgb(255, 51, 102, 255)] = "Light Blue";
            colors[Color.FromArgb(255, 51, 204, 204)] = "Aqua";
            colors[Color.FromArgb(255, 153, 204, 0)] = "Lime";
            colors[Color.FromArgb(255, 255, 204, 0)] = "Gold";
            colors[Color.FromArgb(255, 255, 153, 0)] = "Light Orange";
            colors[Color.FromArgb(255, 255, 102, 0)] = "Orange";
            colors[Color.FromArgb(255, 102, 102, 153)] = "Blue-Gray";
            colors[Color.FromArgb(255, 150, 150, 150)] = "Gray-40%";
            colors[Color.FromArgb(255, 0, 51, 102)] = "Dark Teal";
            colors[Color.FromArgb(255, 51, 153, 102)] = "Sea Green";
            colors[Color.FromArgb(255, 0, 51, 0)] = "Dark Green";
            colors[Color.FromArgb(255, 51, 51, 0)] = "Olive Green";
            colors[Color.FromArgb(255, 153, 51, 0)] = "Brown";
            colors[Color.FromArgb(255, 51, 51, 153)] = "Indigo";
            colors[Color.FromArgb(255, 51, 51, 51)] = "Gray-80%";
            return colors;
        }

        /// <summary>
        /// Builds the name table the first time it is needed and keeps it in _namedColors for later
        /// calls.
        /// </summary>
        internal static string GetColorName(Color color)
        {
            if (_namedColors == null)
                _namedColors = CreateNamedColors();

            string name;
            // A color that is not in the table, including a listed color with a different alpha,
            // returns null rather than a generated name.
            if (!_namedColors.TryGetValue(color, out name))
            {
                return null;
            }

            return name;
        }

        /// <summary>
        /// Turns multi-paragraph rich text into one document. Each paragraph's unformatted string
        /// is appended to the shared text buffer, and its runs are laid out as offsets into that
        /// buffer.
        /// </summary>
        internal static IGFormattedTextDocument CreateFormattedTextDocument(FormattedText ft, bool isVisitedHyperlink)
        {
            // The font at offset 0, resolved against the Normal style font, becomes the document's
            // default settings.
            FormattedTextFont startFont = ft.GetFont(0);
            Workbook workbook = ft.Workbook;
            IWorkbookFont defaultStyleFont = workbook.Styles.NormalStyle.StyleFormat.Font;

            IGFormattedTextDocument document = CreateFormattedTextDocumentHelper(
                null,
                new ResolvedWorkbookFont(startFont, defaultStyleFont, workbook),
                workbook,
                isVisitedHyperlink);

            // nextExpectedStart is not reset between paragraphs, so each paragraph's gap-filling
            // continues from where the previous paragraph left off.
            int nextExpectedStart = 0;
            int paragraphStart = 0;
            foreach (FormattedTextParagraph ftParagraph in ft.Paragraphs)
            {
                IGFormattedTextParagraph paragraph = new IGFormattedTextParagraph();
                paragraph.Alignment = ftParagraph.Alignment;
                // Paragraph Start and Length are positions in the combined document text, taken
                // before and after this paragraph's string is appended.
                paragraph.Start = document.Text.Length;

                document.Text.Append(ftParagraph.UnformattedString);
                paragraph.Length = document.Text.Length - paragraph.Start;

                document.Children.Add(paragraph);

                List<FormattingRunBase> formattingRuns = ftParagraph.GetFormattingRuns(workbook);
                for (int i = 0; i < formattingRuns.Count; i++)
                {
                    var run = formattingRuns[i];
                    // A run ends where the next run begins, or at the paragraph's end for the last
                    // run. The absolute positions from the formatting runs are shifted by
                    // paragraphStart to line them up with the document text.
                    int runEnd = (i == formattingRuns.Count - 1) ? (paragraph.Start + paragraph.Length) : formattingRuns[i + 1].FirstFormattedCharAbsolute - paragraphStart;
                    nextExpectedStart = AddRunToParagraph(
                        paragraph,
                        nextExpectedStart,
                        run.GetFont(workbook),
                        run.FirstFormattedCharAbsolute - paragraphStart,
                        runEnd - (run.FirstFormattedCharAbsolute - paragraphStart));
                }

                // Adds up, over every paragraph so far, the difference between each paragraph's
                // resolved length and the length of its unformatted string actually appended. That
                // total is the amount later run positions are shifted by.
                paragraphStart += (ftParagraph.LengthResolved - paragraph.Length);

                nextExpectedStart = ProcessEndOfParagraph(paragraph, nextExpectedStart);
            }

            // The length is set only after every paragraph has been appended, so it covers the
            // whole combined text.
            document.Length = document.Text.Length;

            return document;
        }

        internal static IGFormattedTextDocument CreateFormattedTextDocument(FormattedString fs, IGTextAlignment textAlignment, WorksheetCellFormatData cellFormat, bool isVisitedHyperlink)
        {
            // Resolves the string's first font against the cell format and hands it to the
            // overload below as the default.
            FormattedStringFontResolved resolvedStartFont = new FormattedStringFontResolved(fs.GetFont(0), cellFormat);
            return CreateFormattedTextDocument(fs, textAlignment, resolvedStartFont, isVisitedHyperlink);
        }

        /// <summary>
        /// Builds a one-paragraph document from a formatted string, using the resolved start font
        /// for the document's default settings.
        /// </summary>
        internal static IGFormattedTextDocument CreateFormattedTextDocument(FormattedString fs, IGTextAlignment textAlignment, IWorkbookFont resolvedStartFont, bool isVisitedHyperlink)
        {
            IGFormattedTextDocument document = CreateFormattedTextDocumentHelper(
                fs.UnformattedString,
                resolvedStartFont,
                fs.Workbook,
                isVisitedHyperlink);

            IGFormattedTextParagraph p = new IGFormattedTextParagraph();
            p.Alignment = ToHorizontalTextAlignment(textAlignment);
            p.Length = fs.UnformattedStringLength;
            document.Children.Add(p);

            int nextExpectedStart = 0;
            // When the owner allows default values, a single resolver built on the start font is
            // reinitialized for each fragment and passed in place of the fragment itself.
            // Otherwise each fragment is used directly as the run font.
            ResolvedWorkbookFont resolvedDefaultValuesFont = fs.Owner != null && fs.Owner.AllowDefaultValues
                ? new ResolvedWorkbookFont(null, resolvedStartFont, fs.Workbook)
                : null;

            foreach (FormattedFontBase fragment in fs.GetFormattingRuns())
            {
                // The fragment is cast to IWorkbookFont with 'as', so a fragment that doesn't
                // implement it gives a null run font unless the resolver replaces it.
                var font = fragment as IWorkbookFont;

                if (resolvedDefaultValuesFont != null)
                {
                    resolvedDefaultValuesFont.InitializeFont(fragment);
                    font = resolvedDefaultValuesFont;
                }

                // Fragment StartIndex and Length are taken as offsets within this single
                // paragraph, which starts at 0.
                nextExpectedStart = AddRunToParagraph(p, nextExpectedStart, font, fragment.StartIndex, fragment.Length);
            }

            // The returned offset is not used further, since this document has only the one
            // paragraph.
            nextExpectedStart = ProcessEndOfParagraph(p, nextExpectedStart);

            return document;
        }

        /// <summary>
        /// Creates a document with placeholders
        /// </summary>
        internal static IGFormattedTextDocument CreatePlaceholderFormattedTextDocument(string value, string valueWithPlaceholders, Workbook wb, IGTextAlignment textAlignment, WorksheetCellFormatData cellFormat, bool isVisitedHyperlink, Color requiredforeground)
        {
            // Builds the plain single-run document first, then blanks out the placeholder
            // characters. The characters are compared by position, so valueWithPlaceholders must
            // be at least as long as value.
            ResolvedWorksheetCellFormatDataFont cellFont = new ResolvedWorksheetCellFormatDataFont(cellFormat);
            IGFormattedTextDocument documentForeground = CreateFormattedTextDocument(value, wb, textAlignment, cellFont, isVisitedHyperlink);
            // A non-empty requiredforeground overrides the color of the first run of the first
            // paragraph, which is the single run the plain builder created, before any splitting
            // happens.
            if (Documents.Excel.Utilities.ColorIsEmpty(requiredforeground) == false)
                ((IGFormattedTextRun)(((IGFormattedTextParagraph)(documentForeground.Children[0])).Children[0])).TextSettings.Foreground = new WorkbookColorInfo(requiredforeground);
            int start1 = -1;

            // Each maximal stretch of positions where the two strings differ is split into its own
            // run and made transparent. Example: value "a1b2" against "axbx" splits out (1, 1)
            // when index 2 matches again, and (3, 1) after the loop ends.
            for (int i = 0; i < value.Length; i++)
            {
                if (value[i] != valueWithPlaceholders[i])
                {
                    if (start1 < 0)
                        start1 = i;
                }
                else
                {
                    if (start1 != -1)
                    {
                        // After the split, the element containing start1 is the new run for this
                        // differing stretch, so only that run loses its visible color.
                        documentForeground.SplitRuns(start1, i - start1);
                        foreach (IGFormattedTextElement textElement in ((IGFormattedTextParagraph)(documentForeground.Children[0])).Children)
                        {
                            if (textElement.Contains(start1))
                            {
                                textElement.TextSettings.Foreground = Transparent;
                            }
                        }
                        start1 = -1;
                    }
                }
            }

            // A differing stretch that runs to the end of value is closed here. Its length is
            // measured against valueWithPlaceholders.Length, so it also covers any characters that
            // only the placeholder string has.
            if (start1 != -1)
            {
                documentForeground.SplitRuns(start1, valueWithPlaceholders.Length - start1);
                foreach (IGFormattedTextElement textElement in ((IGFormattedTextParagraph)(documentForeground.Children[0])).Children)
                {
                    if (textElement.Contains(start1))
                    {
                        textElement.TextSettings.Foreground = Transparent;
                    }
                }
            }

            return documentForeground;
        }

        /// <summary>
        /// Creates a formatted text document based on the provided parameters.
        /// </summary>
        /// <param name="value">The string content of the document.</param>
        /// <param name="wb">The workbook containing the styles that may be used in the document. If null, the document will not contain hyperlinks.</param>
        /// <param name="textAlignment">The alignment to be used for the content.</param>
        /// <param name="cellFormat">The cell format that contains the font information that might be used by the document.</param>
        /// <param name="isVisitedHyperlink">Indicates whether hyperlinks should use the visited hyperlink color style</param>
        /// <returns>A formatted document based on the provided parameters.</returns>
        internal static IGFormattedTextDocument CreateFormattedTextDocument(string value, Workbook wb, IGTextAlignment textAlignment, WorksheetCellFormatData cellFormat, bool isVisitedHyperlink)
        {
            // Wraps the cell format in a font resolver and defers to the IWorkbookFont overload.
            ResolvedWorksheetCellFormatDataFont cellFont = new ResolvedWorksheetCellFormatDataFont(cellFormat);
            return CreateFormattedTextDocument(value, wb, textAlignment, cellFont, isVisitedHyperlink);
        }

        /// <summary>
        /// Creates a formatted text document based on the provided parameters.
        /// </summary>
        /// <param name="value">The string content of the document.</param>
        /// <param name="wb">The workbook containing the styles that may be used in the document. If null, the document will not contain hyperlinks.</param>
        /// <param name="textAlignment">The alignment to be used for the content.</param>
        /// <param name="font">The font properties to use by default for the run. May be null.</param>
        /// <param name="isVisitedHyperlink">Indicates whether hyperlinks should use the visited hyperlink color style</param>
        /// <returns>A formatted document based on the provided parameters.</returns>
        internal static IGFormattedTextDocument CreateFormattedTextDocument(string value, Workbook wb, IGTextAlignment textAlignment, IWorkbookFont font, bool isVisitedHyperlink)
        {
            // A null value is treated as an empty string, giving a document, paragraph and run
            // that are all of length 0.
            if (value == null)
                value = string.Empty;

            IGFormattedTextDocument document = CreateFormattedTextDocumentHelper(value, font, wb, isVisitedHyperlink);

            IGFormattedTextParagraph p = new IGFormattedTextParagraph();
            p.Alignment = ToHorizontalTextAlignment(textAlignment);
            p.Length = document.Length;
            document.Children.Add(p);

            // A single run covers the entire text. Its Start is never set, so it keeps its
            // default, and its settings start from the document's defaults instead of a font of
            // its own.
            IGFormattedTextRun run = new IGFormattedTextRun();
            run.Length = document.Length;
            run.TextSettings.InitializeDefaults(document.TextSettings);
            p.Children.Add(run);

            return document;
        }

        /// <summary>
        /// Creates the document object shared by all overloads: it sets the text and length and
        /// initializes the default text settings from the given font.
        /// </summary>
        private static IGFormattedTextDocument CreateFormattedTextDocumentHelper(string unformattedText, IWorkbookFont defaultDocumentFont, Workbook workbook, bool isVisitedHyperlink)
        {
            if (unformattedText == null)
                unformattedText = string.Empty;

            IGFormattedTextDocument document = new IGFormattedTextDocument();
            document.Text.Append(unformattedText);
            document.Length = unformattedText.Length;
            InitializeFormattedTextSettings(document.TextSettings, defaultDocumentFont);

            // Only a visited hyperlink with a workbook passes the Hyperlink and FollowedHyperlink
            // built-in style types to ReplaceSettingsForeground; otherwise the foreground from the
            // font is kept.
            if (isVisitedHyperlink && workbook != null)
                ReplaceSettingsForeground(workbook, document, Documents.Excel.BuiltInStyleType.Hyperlink, Documents.Excel.BuiltInStyleType.FollowedHyperlink);

            return document;
        }

        internal static System.Windows.Point CreatePoint(double x, double y)
        {
            System.Windows.Point point = new System.Windows.Point(x, y);
            return point;
        }

        /// <summary>
        /// Fixed at 500 ms regardless of any system setting.
        /// </summary>
        internal static int DoubleClickTimeInMs { get { return 500; } }

        /// <summary>
        /// Returns the opposite direction. Any value other than the four listed comes back
        /// unchanged.
        /// </summary>
        internal static Direction FlipDirection(Direction direction)
        {
            switch (direction)
            {
                case Direction.Right: return Direction.Left;
                case Direction.Left: return Direction.Right;
                case Direction.Up: return Direction.Down;
                case Direction.Down: return Direction.Up;
                default: return direction;
            }
        }

        private static string FormatExcelDate(Documents.Excel.CalcEngine.ValueFormatter formatter, DateTime validExcelDate, Workbook workbook)
        {
            // Converts the DateTime to an Excel serial number for this workbook. If there is no
            // serial number the method returns null without calling the formatter.
            double? excelDate = Documents.Excel.CalcEngine.ExcelCalcValue.DateTimeToExcelDate(workbook, validExcelDate);
            string str = null;
            if (excelDate.HasValue)
                formatter.TryFormatValue(excelDate.Value, "", out str);

            return str;
        }

        internal static string GetAMPMDesignator(CultureInfo c, bool am)
        {
            // Reads the culture's own AM or PM designator, so the text depends on the culture
            // passed in, and for some cultures the designator is empty.
            DateTimeFormatInfo format = c.DateTimeFormat;

            if (am)
                return format.AMDesignator;
            return format.PMDesignator;
        }
    }
}
