/*
 * Converts between the workbook document model and the spreadsheet control's own types, and
 * applies single formatting changes to cell format proxies. Most methods are stateless mappings:
 * enum-to-enum switches with a fallback value, address and range conversions in both directions,
 * culture-aware date and time strings, and toggles that flip a formatting value. The format
 * setters each forward one value to the proxy or to its font, together with options from
 * GetValueChangedOptions. UpdateTableColumnFormula takes the edited regions of each worksheet and
 * finds the table columns they touch. It then sets or clears each column's formula, depending on
 * whether every data row holds an equivalent formula.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Collections;
using System.Windows.Media;
using System.Text;
using Infragistics.Documents.Excel;
using System.Windows;
using Infragistics.Documents.Excel.Serialization.Xlsx;
using Infragistics.Collections;
using System.Windows.Documents;
using Infragistics.Documents.Excel.Serialization;
using System.Linq;
using Infragistics.Documents.Excel.Serialization.Xlsx.ShapePresets;
using System.ComponentModel;
using Infragistics.Documents.Excel.CalcEngine;
using Infragistics.Documents.Excel.Charts;
using Infragistics.Shared;
using System.Globalization;

namespace Infragistics.Controls.Grids.Core
{
    internal static partial class SpreadsheetUtilities
    {
        /// <summary>
        /// A single converter instance is shared by the class for font family conversions; the WPF
        /// FontFamilyConverter turns family name strings into FontFamily objects.
        /// </summary>
        private static readonly TypeConverter FontFamilyConverter = new FontFamilyConverter();

        #region ReplaceSettingsForeground
        /// <summary>
        /// Swaps every settings foreground in the text document that renders as the source style's
        /// font color for the target style's font color, leaving other colors and unset foregrounds
        /// alone.
        /// </summary>
        internal static void ReplaceSettingsForeground(Workbook workbook, IGFormattedTextDocument formattedTextDocument, BuiltInStyleType sourceStyle, BuiltInStyleType targetStyle)
        {
            // The source color is resolved once up front, and candidates are compared by resolved
            // color rather than by color info, so a foreground built differently but resolving to
            // the same color still matches.
            var sourceColor = workbook.Styles.GetBuiltInStyle(sourceStyle).StyleFormatInternal.FontColorResolved.GetResolvedColorInternal(workbook, false, false);
            // Stays null until the first match, so the target style is only looked up when at
            // least one settings actually needs replacing.
            WorkbookColorInfo targetColorInfo = null;
            formattedTextDocument.ForEachSettings(settings =>
            {
                var fg = settings.Foreground;
                // A null foreground means the settings has no color of its own, so it is skipped
                // and keeps whatever it inherits.
                if (fg != null && fg.GetResolvedColorInternal(workbook, false, false) == sourceColor)
                {
                    // Fetched once and then reused, so every replaced settings ends up sharing the
                    // same WorkbookColorInfo instance.
                    if (targetColorInfo == null)
                        targetColorInfo = workbook.Styles.GetBuiltInStyle(targetStyle).StyleFormatInternal.FontColorResolved;

                    settings.Foreground = targetColorInfo;
                }
            });
        }
        #endregion //ReplaceSettingsForeground

        #region SetAlignment
        /// <summary>
        /// Like the other single-value setters below, this passes true and the options computed
        /// from the same proxy, so callers change one property without building those arguments
        /// themselves.
        /// </summary>
        internal static void SetAlignment(WorksheetCellFormatProxy format, HorizontalCellAlignment newValue)
        {
            format.SetAlignment(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetAlignment

        #region SetBold
        internal static void SetBold(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            // Font-level properties (bold, italic, color, name, height, strikeout, underline,
            // super/subscript) go through FontInternal rather than the proxy itself.
            format.FontInternal.SetBold(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetBold

        #region SetDiagonalBorders
        internal static void SetDiagonalBorders(WorksheetCellFormatProxy format, DiagonalBorders newValue)
        {
            format.SetDiagonalBorders(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetDiagonalBorders

        #region SetFill
        internal static void SetFill(WorksheetCellFormatProxy format, CellFill newValue)
        {
            format.SetFill(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetFill

        #region SetFontColor
        internal static void SetFontColor(WorksheetCellFormatProxy format, WorkbookColorInfo newValue)
        {
            format.FontInternal.SetColorInfo(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetFontColor

        #region SetFontName
        internal static void SetFontName(WorksheetCellFormatProxy format, string newValue)
        {
            format.FontInternal.SetName(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetFontName

        #region SetFontSize
        internal static void SetFontSize(WorksheetCellFormatProxy format, int newValue)
        {
            format.FontInternal.SetHeight(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetFontSize

        #region SetFormatString
        internal static void SetFormatString(WorksheetCellFormatProxy format, string newValue)
        {
            format.SetFormatString(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetFormatString

        #region SetIndent
        internal static void SetIndent(WorksheetCellFormatProxy format, int newValue)
        {
            format.SetIndent(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetIndent

        #region SetItalic
        internal static void SetItalic(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            format.FontInternal.SetItalic(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetItalic

        #region SetLocked
        internal static void SetLocked(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            format.SetLocked(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetLocked

        #region SetMeasureMarker
        /// <summary>
        /// Because of the Conditional attribute, calls to this method, including evaluation of
        /// their arguments, are removed from builds where DEBUG is not defined.
        /// </summary>
        [Conditional("DEBUG")]
        internal static void SetMeasureMarker(string markerName)
        {
        }
        #endregion //SetMeasureMarker

        #region SetRotation
        internal static void SetRotation(WorksheetCellFormatProxy format, int newValue)
        {
            format.SetRotation(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetRotation

        #region SetShrinkToFit
        internal static void SetShrinkToFit(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            format.SetShrinkToFit(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetShrinkToFit

        #region SetStrikeThrough
        internal static void SetStrikeThrough(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            format.FontInternal.SetStrikeout(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetStrikeThrough

        #region SetStyle
        internal static void SetStyle(WorksheetCellFormatProxy format, WorkbookStyle newValue)
        {
            format.SetStyle(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetStyle

        #region SetSuperscriptSubscriptStyle
        internal static void SetSuperscriptSubscriptStyle(WorksheetCellFormatProxy format, FontSuperscriptSubscriptStyle newValue)
        {
            format.FontInternal.SetSuperscriptSubscriptStyle(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetSuperscriptSubscriptStyle

        #region SetUnderline
        internal static void SetUnderline(WorksheetCellFormatProxy format, FontUnderlineStyle newValue)
        {
            format.FontInternal.SetUnderlineStyle(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetUnderline

        #region SetVerticalAlignment
        internal static void SetVerticalAlignment(WorksheetCellFormatProxy format, VerticalCellAlignment newValue)
        {
            format.SetVerticalAlignment(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetVerticalAlignment

        #region SetWrapText
        internal static void SetWrapText(WorksheetCellFormatProxy format, ExcelDefaultableBoolean newValue)
        {
            format.SetWrapText(newValue, true, SpreadsheetUtilities.GetValueChangedOptions(format));
        }
        #endregion //SetWrapText

        #region ShouldAdjustShapeRectForRotation
        internal static bool ShouldAdjustShapeRectForRotation(WorksheetShape shape)
        {
            //shapes within shape groups (or shape groups within shape groups)
            //are just treated as parts of a group for layout and measurement

            if (shape.Collection.Owner is WorksheetShapeGroup)
                return false;

            // Only top-level shapes get here; whether the angle counts as rotated is decided
            // entirely by Utilities.IsRotatedShapeAngle.
            return Utilities.IsRotatedShapeAngle(shape.Rotation);
        } 
        #endregion //ShouldAdjustShapeRectForRotation

        #region StripCarriageReturns
        /// <summary>
        /// Removes the line breaks found by IndexOfCarriageReturn without putting anything in their
        /// place; a "\r\n" pair is dropped as a single break. Null and empty input are returned as
        /// they are.
        /// </summary>
        internal static string StripCarriageReturns(string text)
        {
            if (false == string.IsNullOrEmpty(text))
            {
                int pos = 0;
                const int cstLength = 0;
                if (text.Length > cstLength)
                {
                    StringBuilder sb = null;
                    int index;

                    // Each pass copies the text between pos and the next break, then moves pos
                    // past that break. For "a\r\nb", with the '\r' reported at 1, "a" is appended,
                    // index moves to 2, pos becomes 3, and the tail "b" gives "ab".
                    while (pos < text.Length && (index = SpreadsheetUtilities.IndexOfCarriageReturn(text, pos)) >= 0)
                    {
                        // The builder is only allocated once a break is actually found, so text
                        // without breaks causes no allocation.
                        if (sb == null)
                            sb = new StringBuilder();

                        // We need to be sure to append the text from the current pos so we don't 
                        // drop the non cr portion of the text.
                        //
                        if (index > pos)
                            sb.Append(text, pos, index - pos);

                        // When a '\r' is directly followed by '\n', index is advanced over the
                        // '\n' too, so the pair is consumed in one step instead of leaving a stray
                        // '\n' for the next search.
                        if (text[index] == '\r' && index < text.Length - 1 && text[index + 1] == '\n')
                            index++;

                        pos = index + 1;
                    }

                    // A null builder means no break was found, and the original string instance is
                    // returned unchanged.
                    if (sb != null)
                    {
                        // Copies whatever follows the last break; if the text ended with a break,
                        // pos equals the length and nothing is added.
                        if (pos < text.Length)
                            sb.Append(text, pos, text.Length - pos);

                        text = sb.ToString();
                    }
                } 
            }

            return text;
        }
        #endregion //StripCarriageReturns

        #region ToCellBorderPen
        /// <summary>
        /// Maps a workbook border line style to the control's pen; Default, Double, SlantedDashDot
        /// and any unlisted value all fall through to CellBorderPen.None.
        /// </summary>
        internal static CellBorderPen ToCellBorderPen(CellBorderLineStyle style)
        {
            switch (style)
            {
                case CellBorderLineStyle.Default:
                    break;
                case CellBorderLineStyle.None:
                    return CellBorderPen.None;
                case CellBorderLineStyle.Thin:
                    return CellBorderPen.Thin;
                case CellBorderLineStyle.Medium:
                    return CellBorderPen.Medium;
                case CellBorderLineStyle.Dashed:
                    return CellBorderPen.Dashed;
                case CellBorderLineStyle.Dotted:
                    return CellBorderPen.Dotted;
                case CellBorderLineStyle.Thick:
                    return CellBorderPen.Thick;
                case CellBorderLineStyle.Double:
                    break;
                case CellBorderLineStyle.Hair:
                    return CellBorderPen.Hair;
                case CellBorderLineStyle.MediumDashed:
                    return CellBorderPen.MediumDashed;
                case CellBorderLineStyle.DashDot:
                    return CellBorderPen.DashDot;
                case CellBorderLineStyle.MediumDashDot:
                    return CellBorderPen.MediumDashDot;
                case CellBorderLineStyle.DashDotDot:
                    return CellBorderPen.DashDotDot;
                case CellBorderLineStyle.MediumDashDotDot:
                    return CellBorderPen.MediumDashDotDot;
                case CellBorderLineStyle.SlantedDashDot:
                    break;
                default:
                    break;
            }

            return CellBorderPen.None;
        } 
        #endregion //ToCellBorderPen

        #region ToCellDiagonalBorder
        /// <summary>
        /// DiagonalDown maps to the top-left-to-bottom-right line and DiagonalUp to
        /// bottom-left-to-top-right; All maps to Both, and anything else maps to None.
        /// </summary>
        internal static CellDiagonalBorder ToCellDiagonalBorder(DiagonalBorders diagonalBorders)
        {
            switch (diagonalBorders)
            {
                case DiagonalBorders.All:
                    return CellDiagonalBorder.Both;
                case DiagonalBorders.DiagonalDown:
                    return CellDiagonalBorder.TopLeftToBottomRight;
                case DiagonalBorders.DiagonalUp:
                    return CellDiagonalBorder.BottomLeftToTopRight;
                case DiagonalBorders.None:
                default:
                    return CellDiagonalBorder.None;
            }
        }
        #endregion //ToCellDiagonalBorder

        #region ToLongGeneralDateString
        /// <summary>
        /// "G" is the general date with long time pattern of the worksheet's culture, i.e. short
        /// date plus long time.
        /// </summary>
        internal static string ToLongGeneralDateString(DateTime d, Worksheet ws)
        {
            return d.ToString("G", ws.Culture);
        }
        #endregion //ToLongGeneralDateString

        #region ToLongTimeString
        /// <summary>
        /// The span's ticks are counted from DateTime's minimum value, so only the time of day
        /// shows in the result: a span of 1 day 2 h 30 min prints like 02:30:00. A negative span
        /// makes the DateTime constructor throw ArgumentOutOfRangeException.
        /// </summary>
        internal static string ToLongTimeString(TimeSpan t, Worksheet ws)
        {
            return SpreadsheetUtilities.ToLongTimeString(new DateTime(t.Ticks), ws);
        }
        #endregion //ToLongTimeString

        #region ToLongTimeString
        /// <summary>
        /// "T" is the long time pattern of the worksheet's culture.
        /// </summary>
        internal static string ToLongTimeString(DateTime d, Worksheet ws)
        {
            return d.ToString("T", ws.Culture);
        }
        #endregion //ToLongTimeString

        #region ToPrecisionPercentString
        /// <summary>
        /// Used with Precision percent (values entered with a % have their presentation full precision instead of rounded to two decimals)
        /// </summary>
        private static string ToPrecisionPercentString(double numericValue, CultureInfo c)
        {
            // The "P" format multiplies by 100 and uses the precision as its decimal count. If
            // GetPrecision returns 1 for 0.125, "P1" gives 12.5 followed by the culture's percent
            // sign and spacing.
            int precision = SpreadsheetUtilities.GetPrecision(numericValue);
            return numericValue.ToString("P" + precision, c);
        }
        #endregion //ToPrecisionPercentString

        #region ToShortDateString
        // cache the formatter/culture for the current thread to avoid extra parses and allocations
        private static Tuple<ValueFormatter, CultureInfo> GetShortDateFormatter(CultureInfo c)
        {
            // Only one formatter is cached. CultureInfo does not overload !=, so this is a
            // reference comparison: a different CultureInfo object with the same name still
            // rebuilds the formatter, and alternating between two cultures rebuilds it on every
            // call.
            if (_shortDateFormatter == null || c != _shortDateFormatter.Item2)
                _shortDateFormatter = Tuple.Create(new ValueFormatter(WorkbookFormatCollection.GetShortDatePattern(c), c, null), c);
            return _shortDateFormatter;
        }

        /// <summary>
        /// "d" is the short date pattern of the worksheet's culture; the overload below uses the
        /// workbook's resolved culture instead.
        /// </summary>
        internal static string ToShortDateString(this DateTime d, Worksheet ws)
        {
            return d.ToString("d", ws.Culture);
        }

        internal static string ToShortDateString(this DateTime d, Workbook wb)
        {
            return d.ToString("d", wb.CultureResolved);
        }
        #endregion //ToShortDateString

        #region Toggle

        /// <summary>
        /// Only True becomes False; False and Default both become True, so toggling an unset value
        /// always turns it on.
        /// </summary>
        internal static ExcelDefaultableBoolean Toggle(ExcelDefaultableBoolean value)
        {
            return value == ExcelDefaultableBoolean.True ? ExcelDefaultableBoolean.False : ExcelDefaultableBoolean.True;
        }

        /// <summary>
        /// Selecting the alignment already in effect turns it off by going back to General; any
        /// other current value switches to the preferred one.
        /// </summary>
        internal static HorizontalCellAlignment Toggle(HorizontalCellAlignment currentValue, HorizontalCellAlignment preferredValue)
        {
            return currentValue == preferredValue ? HorizontalCellAlignment.General : preferredValue;
        }

        /// <summary>
        /// Either single underline form turns underlining off. Anything else, including a double
        /// underline, becomes the single form chosen by isAccounting; for example, Double with
        /// isAccounting false gives Single.
        /// </summary>
        internal static FontUnderlineStyle ToggleSingle(FontUnderlineStyle currentValue, bool isAccounting)
        {
            switch (currentValue)
            {
                case FontUnderlineStyle.Single:
                case FontUnderlineStyle.SingleAccounting:
                    return FontUnderlineStyle.None;
            }

            return isAccounting ? FontUnderlineStyle.SingleAccounting : FontUnderlineStyle.Single;
        }

        /// <summary>
        /// Mirror of ToggleSingle: either double form clears the underline, and any other value,
        /// including a single underline, becomes the double form chosen by isAccounting.
        /// </summary>
        internal static FontUnderlineStyle ToggleDouble(FontUnderlineStyle currentValue, bool isAccounting)
        {
            switch (currentValue)
            {
                case FontUnderlineStyle.Double:
                case FontUnderlineStyle.DoubleAccounting:
                    return FontUnderlineStyle.None;
            }

            return isAccounting ? FontUnderlineStyle.DoubleAccounting : FontUnderlineStyle.Double;
        }
        #endregion //Toggle

        #region ToDirection
        /// <summary>
        /// Down is shared with the default label, so any value outside the four listed directions
        /// also navigates down.
        /// </summary>
        internal static Direction ToDirection(SpreadsheetEnterKeyNavigationDirection direction)
        {
            switch (direction)
            {
                case SpreadsheetEnterKeyNavigationDirection.Down:
                default:
                    return Direction.Down;
                case SpreadsheetEnterKeyNavigationDirection.Up:
                    return Direction.Up;
                case SpreadsheetEnterKeyNavigationDirection.Left:
                    return Direction.Left;
                case SpreadsheetEnterKeyNavigationDirection.Right:
                    return Direction.Right;
            }
        } 
        #endregion //ToDirection

        #region ToIGTextAlignment

        /// <summary>
        /// General and CenterAcrossSelection have no counterpart of their own and map to Left and
        /// Center; unlisted values also give Left.
        /// </summary>
        internal static IGTextAlignment ToIGTextAlignment(HorizontalCellAlignment horizontalCellAlignment)
        {
            switch (horizontalCellAlignment)
            {
                case HorizontalCellAlignment.General:
                case HorizontalCellAlignment.Left:
                    return IGTextAlignment.Left;
                case HorizontalCellAlignment.Center:
                case HorizontalCellAlignment.CenterAcrossSelection:
                    return IGTextAlignment.Center;
                case HorizontalCellAlignment.Right:
                    return IGTextAlignment.Right;
                case HorizontalCellAlignment.Distributed:
                    return IGTextAlignment.Distributed;
                case HorizontalCellAlignment.Justify:
                    return IGTextAlignment.Justified;
                case HorizontalCellAlignment.Fill:
                    return IGTextAlignment.Fill;
                default:
                    return IGTextAlignment.Left;
            }
        }

        /// <summary>
        /// Unlisted values fall back to Bottom.
        /// </summary>
        internal static IGVerticalTextAlignment ToIGVerticalTextAlignment(VerticalCellAlignment alignment)
        {
            switch (alignment)
            {
                case VerticalCellAlignment.Top:
                    return IGVerticalTextAlignment.Top;
                case VerticalCellAlignment.Bottom:
                    return IGVerticalTextAlignment.Bottom;
                case VerticalCellAlignment.Center:
                    return IGVerticalTextAlignment.Center;
                case VerticalCellAlignment.Distributed:
                    return IGVerticalTextAlignment.Distributed;
                case VerticalCellAlignment.Justify:
                    return IGVerticalTextAlignment.Justified;
            }

            // default should be bottom
            return IGVerticalTextAlignment.Bottom;
        }
        #endregion //ToIGTextAlignment

        #region ToRadians
        internal static double ToRadians(double angleInDegrees)
        {
            // Standard degree-to-radian conversion: 90 gives π/2, about 1.5708, and 180 gives π.
            return angleInDegrees * Math.PI / (double)180;
        }
        #endregion //ToRadians

        #region ToSheetCell
        internal static SpreadsheetCell ToSheetCell(WorksheetCellAddress excelCell)
        {
            return new SpreadsheetCell(excelCell.RowIndex, excelCell.ColumnIndex);
        } 
        #endregion //ToSheetCell

        #region ToSheetCellRange Overloads
        internal static SpreadsheetCellRange ToSheetCellRange(WorksheetRegionAddress excelRange)
        {
            // SpreadsheetCellRange takes first row, first column, last row, last column in that
            // order, unlike WorksheetRegionAddress, which takes both rows before both columns.
            return new SpreadsheetCellRange(excelRange.FirstRowIndex, excelRange.FirstColumnIndex, excelRange.LastRowIndex, excelRange.LastColumnIndex);
        }

        internal static SpreadsheetCellRange[] ToSheetCellRange(IList<WorksheetRegionAddress> excelRanges)
        {
            // The result has one entry per input range, in the same order; an empty list gives an
            // empty array.
            SpreadsheetCellRange[] matches = new SpreadsheetCellRange[excelRanges.Count];
            for (int i = 0; i < matches.Length; i++)
                matches[i] = ToSheetCellRange(excelRanges[i]);
            return matches;
        }
        #endregion //ToSheetCellRange Overloads

        #region ToHorizontalTextAlignment
        /// <summary>
        /// Fill has no text counterpart and is shown left aligned; unlisted values also give Left.
        /// </summary>
        internal static HorizontalTextAlignment ToHorizontalTextAlignment(IGTextAlignment alignment)
        {
            switch (alignment)
            {
                case IGTextAlignment.Right:
                    return HorizontalTextAlignment.Right;
                case IGTextAlignment.Center:
                    return HorizontalTextAlignment.Center;
                case IGTextAlignment.Left:
                case IGTextAlignment.Fill:
                    return HorizontalTextAlignment.Left;
                case IGTextAlignment.Justified:
                    return HorizontalTextAlignment.Justified;
                case IGTextAlignment.Distributed:
                    return HorizontalTextAlignment.Distributed;
            }

            // default should be left
            return HorizontalTextAlignment.Left;
        }

        /// <summary>
        /// Unlike the cell mappings, title and text alignments fall back to Center, not Left.
        /// </summary>
        internal static IGTextAlignment ToIGTextAlignment(HorizontalTitleAlignment alignment)
        {
            switch (alignment)
            {
                case HorizontalTitleAlignment.Center:
                    return IGTextAlignment.Center;
                case HorizontalTitleAlignment.Right:
                    return IGTextAlignment.Right;
                case HorizontalTitleAlignment.Left:
                    return IGTextAlignment.Left;
                case HorizontalTitleAlignment.Justify:
                    return IGTextAlignment.Justified;
                case HorizontalTitleAlignment.Distributed:
                    return IGTextAlignment.Distributed;
            }

            // default should be center
            return IGTextAlignment.Center;
        }

        /// <summary>
        /// JustifiedLow and ThaiDistributed collapse into the plain Justified and Distributed
        /// values, so converting back to HorizontalTextAlignment does not restore them.
        /// </summary>
        internal static IGTextAlignment ToIGTextAlignment(HorizontalTextAlignment alignment)
        {
            switch (alignment)
            {
                case HorizontalTextAlignment.Justified:
                case HorizontalTextAlignment.JustifiedLow:
                    return IGTextAlignment.Justified;
                case HorizontalTextAlignment.Distributed:
                case HorizontalTextAlignment.ThaiDistributed:
                    return IGTextAlignment.Distributed;
                case HorizontalTextAlignment.Left:
                    return IGTextAlignment.Left;
                case HorizontalTextAlignment.Right:
                    return IGTextAlignment.Right;
                case HorizontalTextAlignment.Center:
                    return IGTextAlignment.Center;
            }

            // default should be center
            return IGTextAlignment.Center;
        }

        /// <summary>
        /// Unlisted vertical title alignments fall back to Center.
        /// </summary>
        internal static IGVerticalTextAlignment ToIGVerticalTextAlignment(VerticalTitleAlignment alignment)
        {
            switch (alignment)
            {
                case VerticalTitleAlignment.Top:
                    return IGVerticalTextAlignment.Top;
                case VerticalTitleAlignment.Distributed:
                    return IGVerticalTextAlignment.Distributed;
                case VerticalTitleAlignment.Justify:
                    return IGVerticalTextAlignment.Justified;
                case VerticalTitleAlignment.Bottom:
                    return IGVerticalTextAlignment.Bottom;
                case VerticalTitleAlignment.Center:
                    return IGVerticalTextAlignment.Center;
            }

            // default should be center
            return IGVerticalTextAlignment.Center;
        } 
        #endregion //ToHorizontalTextAlignment

        #region ToWorksheetCellAddress
        internal static WorksheetCellAddress ToWorksheetCellAddress(SpreadsheetCell cell)
        {
            // The column is narrowed to Int16 with an unchecked cast, so the control's column
            // index must already fit in that range.
            return new WorksheetCellAddress(cell.Row, (Int16)cell.Column);
        }
        #endregion //ToWorksheetCellAddress

        #region ToWorksheetRegionAddress Overloads
        internal static WorksheetRegionAddress ToWorksheetRegionAddress(SpreadsheetCellRange range)
        {
            // WorksheetRegionAddress takes first row, last row, first column, last column, which
            // is why the argument order differs from the range's property order.
            return new WorksheetRegionAddress(range.FirstRow, range.LastRow, (Int16)range.FirstColumn, (Int16)range.LastColumn);
        }

        internal static WorksheetRegionAddress ToWorksheetRegionAddress(SpreadsheetCell cell)
        {
            return SpreadsheetUtilities.ToWorksheetRegionAddress(cell.Row, (Int16)cell.Column);
        }

        internal static WorksheetRegionAddress ToWorksheetRegionAddress(int row, Int16 column)
        {
            // A single cell becomes a one-by-one region whose first and last row and column are
            // the same.
            return new WorksheetRegionAddress(row, row, column, column);
        }

        internal static WorksheetRegionAddress[] ToWorksheetRegionAddress(IList<SpreadsheetCellRange> ranges)
        {
            // Converts each range in order; the result has exactly as many entries as the input
            // list.
            WorksheetRegionAddress[] itemPositions = new WorksheetRegionAddress[ranges.Count];
            for (int i = 0; i < itemPositions.Length; i++)
                itemPositions[i] = ToWorksheetRegionAddress(ranges[i]);
            return itemPositions;
        }
        #endregion //ToWorksheetRegionAddress Overloads

        #region UpdateTableColumnFormula Overloads
        /// <summary>
        /// Flattens each worksheet's regions into plain addresses and runs the per-worksheet
        /// overload once per worksheet, passing the same set of table names to skip.
        /// </summary>
        internal static void UpdateTableColumnFormula(Dictionary<Worksheet, WorksheetRegion[]> regionsByWorksheet,
            HashSet<string> tablesToSkip = null)
        {
            foreach (var kvp in regionsByWorksheet)
            {
                // get the regions as a worksheet region address array
                var ws = kvp.Key;
                var regionAddresses = new WorksheetRegionAddress[kvp.Value.Length];

                for (int i = 0; i < regionAddresses.Length; i++)
                    regionAddresses[i] = kvp.Value[i].Address;

                SpreadsheetUtilities.UpdateTableColumnFormula(ws, regionAddresses, tablesToSkip);
            }
        }

        /// <summary>
        /// Recomputes the column formula of each table column whose data area intersects one of
        /// the edited regions; tables named in tablesToSkip are ignored.
        /// </summary>
        internal static void UpdateTableColumnFormula(Worksheet ws, WorksheetRegionAddress[] regions,
            HashSet<string> tablesToSkip = null)
        {
            // Created only when a column is actually hit; the set also removes duplicates when
            // several regions touch the same column.
            HashSet<WorksheetTableColumn> columnsToUpdate = null;

            // get the columns that intersect
            foreach (var table in ws.Tables)
            {
                // Skipping is by table name, using whatever comparer the caller's set was built
                // with.
                if (tablesToSkip != null && tablesToSkip.Contains(table.Name))
                    continue;

                var dataAreaRegion = table.DataAreaRegion.Address;

                // go through each range on the ws
                for (int i = 0; i < regions.Length; i++)
                {
                    var range = regions[i];

                    // Checking the whole table's data area first avoids walking its columns for
                    // regions that miss the table entirely.
                    if (false == range.IntersectsWith(dataAreaRegion))
                        continue;

                    // walk thru the columns
                    foreach (var column in table.Columns)
                    {
                        // A column is collected when the region covers any part of its data area,
                        // so editing a few of its cells still rechecks the column formula.
                        if (false == range.IntersectsWith(column.DataAreaRegion.Address))
                            continue;

                        if (columnsToUpdate == null)
                            columnsToUpdate = new HashSet<WorksheetTableColumn>();

                        columnsToUpdate.Add(column);
                    }
                }
            }

            if (columnsToUpdate != null)
            {
                foreach (var column in columnsToUpdate)
                {
                    // A column keeps a formula only if every data row holds one and each is
                    // equivalent to the first row's; any gap or mismatch leaves formula null,
                    // which clears the column formula below.
                    Formula formula = null;
                    var region = column.DataAreaRegion;
                    var firstRow = region.FirstRow;

                    for (int i = firstRow, lastRow = region.LastRow; i <= lastRow; i++)
                    {
                        // A row that was never created has no cell formula, so it ends the check
                        // just like a row whose cell is empty.
                        var row = ws.Rows.GetIfCreated(i);

                        if (row == null)
                        {
                            // stop comparing and make sure not to set column formula
                            formula = null;
                            break;
                        }

                        var rowFormula = row.GetCellFormulaInternal(column.WorksheetColumnIndex);

                        // The first row supplies the reference formula. If it has none, the else
                        // branch sees a null rowFormula and stops at once; later rows must be
                        // IsEquivalentTo that reference. For data rows 5 to 7 all holding the same
                        // formula, the column gets a clone of row 5's; a constant in row 6 clears
                        // it.
                        if (i == firstRow && rowFormula != null)
                        {
                            formula = rowFormula;
                        }
                        else if (rowFormula == null || false == rowFormula.IsEquivalentTo(formula))
                        {
                            // stop comparing and make sure not to set column formula
                            formula = null;
                            break;
                        }
                    }

                    // A clone is stored so the column does not share a Formula instance with the
                    // first row's cell.
                    if (formula != null)
                        formula = formula.Clone();

                    // Called for every collected column, so a null formula actively clears any
                    // existing column formula rather than leaving it in place.
                    column.SetColumnFormula(formula, false);
                }
            }
        }
        #endregion //UpdateTableColumnFormula Overloads

        #region Misc Statics
        /// <summary>
        /// These initializers run in the order written in this file, but their order relative to
        /// static initializers in other parts of this partial class is not defined by the language,
        /// so the Create methods must not read fields set there.
        /// </summary>
        private static readonly Dictionary<CellBorderPen, DashStyle> _penDashStyles = CreatePenDashStyles();
        private static readonly int[] _cellBorderOrder = CreateCellBorderOrderArray();
        /// <summary>
        /// Maps each fill pattern style to a two-dimensional byte template built once when the type
        /// initializes.
        /// </summary>
        internal static readonly Dictionary<FillPatternStyle, byte[,]> CellFillPatternTemplates = CreateCellFillPatternTemplateTable();
        #endregion //Misc Statics

        #region Type Constants

        /// <summary>
        /// Cached typeof results for the closed generic collection types used by the control, so
        /// type checks reuse one Type object instead of writing the generic type out each time.
        /// </summary>
        internal static Type OCE_CellRange = typeof(ObservableCollectionExtended<SpreadsheetCellRange>);
        internal static Type ARS_CellRange_Int = typeof(AdapterIntRangeSet<SpreadsheetCellRange>);
        internal static Type OCE_WorkItemPos = typeof(ObservableCollectionExtended<WorksheetItemPosition>);
        internal static Type OCE_DropDownBtns = typeof(ObservableCollectionExtended<SpreadsheetDropDownButton>);
        #endregion //Type Constants

        #region Other Constants
        /// <summary>
        /// A typed null for bool?, usable where an untyped null literal would not compile, such as
        /// one arm of a conditional expression.
        /// </summary>
        internal static readonly bool? NullBool = null;
        /// <summary>
        /// Fully transparent color info: alpha 0 with white channels.
        /// </summary>
        internal static readonly WorkbookColorInfo Transparent = new WorkbookColorInfo(Color.FromArgb(0, 255, 255, 255));

        /// <summary>
        /// Fixed list of 16 font size values in ascending order.
        /// </summary>
        private static readonly List<int> _fontSizes = new List<int>(new int[] { 
            160, 180, 200, 220, 
            240, 280, 320, 360, 400, 
            440, 480, 520, 560, 720, 960, 1440});
        #endregion //Other Constants

        #region _builtinCellFormatCategoryTable

        /// <summary>
        /// Lookup from an integer key to a cell format category, filled once by
        /// CreateBuiltInCellFormatCategoryTable.
        /// </summary>
        private static Dictionary<int, ExcelCellFormatCategory> _builtInCellFormatCategoryTable = CreateBuiltInCellFormatCategoryTable();
        #endregion //_builtinCellFormatCategoryTable

        #region CreateNoIconTuple
        /// <summary>
        /// The icon set value -1 paired with a null index serves as the marker for "no icon".
        /// </summary>
        internal static readonly Tuple<FormatConditionIconSet, int?> NoIcon = Tuple.Create<FormatConditionIconSet, int?>((FormatConditionIconSet)(-1), null);
        #endregion //CreateNoIconTuple

        #region IGFormattedTextRunRunAdapter
        /// <summary>
        /// Exposes an IGFormattedTextRun's range and text settings through IRunAdapter, turning the
        /// run's nullable settings into the values the adapter interface returns.
        /// </summary>
        private class IGFormattedTextRunRunAdapter : IRunAdapter<IGFormattedTextRun>
        {
            /// <summary>
            /// The adapter holds no state, so one shared instance serves all callers.
            /// </summary>
            internal static readonly IRunAdapter<IGFormattedTextRun> Instance = new IGFormattedTextRunRunAdapter();

            public int GetStart(IGFormattedTextRun run)
            {
                return run.Start;
            }

            public int GetLength(IGFormattedTextRun run)
            {
                return run.Length;
            }

            /// <summary>
            /// An unset Bold is passed on as null rather than Normal, so the caller can still apply
            /// its own default weight; the italic getter below follows the same rule.
            /// </summary>
            public FontWeight? GetFontWeight(IGFormattedTextRun run)
            {
                bool? bold = run.TextSettings.Bold;

                if (!bold.HasValue)
                    return null;

                return bold.Value ? FontWeights.Bold : FontWeights.Normal;
            }

            public FontStyle? GetFontStyle(IGFormattedTextRun run)
            {
                bool? italic = run.TextSettings.Italic;

                if (!italic.HasValue)
                    return null;

                return italic.Value ? FontStyles.Italic : FontStyles.Normal;
            }

            public System.Windows.Media.FontFamily GetFontFamily(IGFormattedTextRun run)
            {
                return SpreadsheetUtilities.GetFontFamily(run.TextSettings.Font);
            }

            public ExcelDefaultableBoolean GetStrikeout(IGFormattedTextRun run)
            {
                // The run's strike-through setting goes through
                // XlsxUtilities.ToExcelDefaultableBoolean to become an ExcelDefaultableBoolean.
                return Infragistics.Documents.Excel.XlsxUtilities.ToExcelDefaultableBoolean(run.TextSettings.StrikeThrough);
            }

            public FontUnderlineStyle GetUnderlineStyle(IGFormattedTextRun run)
            {
                // An unset underline is reported as None, and an unset super/subscript as None
                // below, so these getters never return null.
                FontUnderlineStyle? value = run.TextSettings.UnderlineStyle;
                return value.HasValue ? value.Value : FontUnderlineStyle.None;
            }

            public FontSuperscriptSubscriptStyle GetSuperscriptSubscriptStyle(IGFormattedTextRun run)
            {
                FontSuperscriptSubscriptStyle? value = run.TextSettings.SuperSubScript;
                return value.HasValue ? value.Value : FontSuperscriptSubscriptStyle.None;
            }

            public double GetFontHeight(IGFormattedTextRun run)
            {
                double? fontHeight = run.TextSettings.Height;
                // An unset height comes back as 0, so callers must treat 0 as "no height given"
                // rather than as a real font size.
                return fontHeight.HasValue ? fontHeight.Value : 0;
            }

            public Brush GetForeground(IGFormattedTextRun run, IWorkbookBrushFactory brushFactory, Workbook workbook)
            {
                WorkbookColorInfo foreground = run.TextSettings.Foreground;

                // A supplied brush factory takes precedence; without one, the color is converted
                // by ToBrush against the workbook.
                if (null != brushFactory)
                    return brushFactory.CreateBrush(workbook, foreground);

                return SpreadsheetUtilities.ToBrush(foreground, workbook);
            }
        }
        #endregion //IGFormattedTextRunRunAdapter

        #region FormattedFontRunAdapter
        private partial class FormattedFontRunAdapter : IRunAdapter<FormattedFontBase>
        {
            public int GetStart(FormattedFontBase run)
            {
                return run.StartIndex;
            }

            public int GetLength(FormattedFontBase run)
            {
                return run.Length;
            }

            /// <summary>
            /// True and False map to Bold and Normal, and Default or any other value gives null,
            /// leaving the weight to whatever the run inherits.
            /// </summary>
            public FontWeight? GetFontWeight(FormattedFontBase run)
            {
                if (run.Bold == ExcelDefaultableBoolean.True)
                    return FontWeights.Bold;

                if (run.Bold == ExcelDefaultableBoolean.False)
                    return FontWeights.Normal;

                return null;
            }
        }
        #endregion //FormattedFontRunAdapter
    }
}
