/*
 * Holds the computed display state of a cell or merged range: the raw value and the value to
 * render, the row and column span, alignment, indents, text and color, and boolean flags packed
 * into one short. LeftOffset derives the left text inset from the indent plus any icon space.
 * AccountingUnderlineInfo.Create attaches or reuses underline settings on a value info. It then
 * decides whether the underline is clipped to the text area, based on worksheet options, whether
 * the value is numeric, and its format.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    [System.Diagnostics.DebuggerDisplay("[{StartRowIndex},{StartColumnIndex}-{EndRowIndex},{EndColumnIndex}] {Value}")]
    internal class SpreadsheetCellValueInfo
    {
        #region Fields

        internal object TempVisual;
        internal Infragistics.Documents.Excel.ConditionalFormatting.CellConditionalFormat ConditionalFormat;
        internal WorksheetRow RowWithValue;
        internal short ColumnIndexForValue;
        internal int CellValueVersion;

        /// <summary>
        /// Start and end indexes bound the cell span; column indexes are short and row indexes are
        /// int.
        /// </summary>
        internal short StartColumnIndex;
        internal int StartRowIndex;

        /// <summary>
        /// Range end
        /// </summary>
        internal short EndColumnIndex;

        /// <summary>
        /// Range end
        /// </summary>
        internal int EndRowIndex;

        internal object Value;
        internal object ValueToRender;
        internal short Rotation;
        internal short ValueStartColumnIndex;
        internal short ValueEndColumnIndex;
        internal short? ClipStartColumnIndex;
        internal short? ClipEndColumnIndex;

        internal short BottomIndent;
        internal short TopIndent;
        internal short LeftIndent;
        internal short RightIndent;
        internal int IconSize;
        internal int IconSpacing;

        internal HorizontalCellAlignment HorizontalAlignment;
        internal VerticalCellAlignment VerticalAlignment;
        internal WorkbookColorInfo ForegroundColorInfo;
        internal Color Foreground;
        internal SpreadsheetText FormattedText;

        /// <summary>
        /// Each flag is one bit, and all ten fit in the short backing type.
        /// </summary>
        [Flags]
        private enum InternalFlags : short
        {
            IsMergedCell            = 0x0001,
            ClipRows                = 0x0002,
            ShrinkToFit             = 0x0004,
            ComputedWrapText        = 0x0008,
            WrapText                = 0x0010,
            HasHyperlink            = 0x0020,
            DisplaysHashes          = 0x0040,
            IsInvalidDateTime       = 0x0080,
            FormattedAsNumber       = 0x0100,
            IsGeneralFormat         = 0x0200,
        }

        /// <summary>
        /// Zero for a new instance, so every flag starts false.
        /// </summary>
        private InternalFlags _flags;
        internal bool IsMergedCell
        {
            get { return this.GetFlag(InternalFlags.IsMergedCell); }
            set { this.SetFlag(InternalFlags.IsMergedCell, value); }
        }
        internal bool ClipRows
        {
            get { return this.GetFlag(InternalFlags.ClipRows); }
            set { this.SetFlag(InternalFlags.ClipRows, value); }
        }
        internal int LeftOffset 
		{ 
			get 
			{
                int result = this.LeftIndent;
                // The listed alignments add icon size plus spacing; any other alignment, such as
                // Center, uses the indent alone. For example, with LeftIndent 3, IconSize 16 and
                // IconSpacing 2, Left gives 21 and Center gives 3.
                switch (this.HorizontalAlignment)
                {
                    case HorizontalCellAlignment.General:
                    case HorizontalCellAlignment.Left:
                    case HorizontalCellAlignment.Right:
                    case HorizontalCellAlignment.Fill:
                    case HorizontalCellAlignment.Justify:
                    case HorizontalCellAlignment.Distributed:
                        result += this.IconSize + this.IconSpacing;
                        break;
                }
				return result;
			}
		}
        internal bool ShrinkToFit
        {
            get { return this.GetFlag(InternalFlags.ShrinkToFit); }
            set { this.SetFlag(InternalFlags.ShrinkToFit, value); }
        }
        internal bool ComputedWrapText
        {
            get { return this.GetFlag(InternalFlags.ComputedWrapText); }
            set { this.SetFlag(InternalFlags.ComputedWrapText, value); }
        }
        internal bool WrapText
        {
            get { return this.GetFlag(InternalFlags.WrapText); }
            set { this.SetFlag(InternalFlags.WrapText, value); }
        }
        internal bool HasHyperlink
        {
            get { return this.GetFlag(InternalFlags.HasHyperlink); }
            set { this.SetFlag(InternalFlags.HasHyperlink, value); }
        }
        internal bool DisplaysHashes
        {
            get { return this.GetFlag(InternalFlags.DisplaysHashes); }
            set { this.SetFlag(InternalFlags.DisplaysHashes, value); }
        }
        internal bool IsInvalidDateTime
        {
            get { return this.GetFlag(InternalFlags.IsInvalidDateTime); }
            set { this.SetFlag(InternalFlags.IsInvalidDateTime, value); }
        }
        internal bool FormattedAsNumber
        {
            get { return this.GetFlag(InternalFlags.FormattedAsNumber); }
            set { this.SetFlag(InternalFlags.FormattedAsNumber, value); }
        }
        internal bool IsGeneralFormat
        {
            get { return this.GetFlag(InternalFlags.IsGeneralFormat); }
            set { this.SetFlag(InternalFlags.IsGeneralFormat, value); }
        }

        private bool GetFlag(InternalFlags flag)
        {
            // A nonzero result means the bit is set; each flag is a single bit.
            return (_flags & flag) != 0;
        }
        private void SetFlag(InternalFlags flag, bool set)
        {
            // Only the given bit changes. For example, clearing WrapText (0x0010) from 0x0011
            // leaves 0x0001.
            if (set)
                _flags |= flag;
            else
                _flags = (InternalFlags)((short)_flags & ~(short)flag);
        }
        // accounting number format underline
        internal double ValueHeightForUnderline;
        /// <summary>
        /// Null until Create first assigns it.
        /// </summary>
        internal AccountingUnderlineInfo UnderlineInfo;
        #endregion //Fields
    }

    internal class AccountingUnderlineInfo
    {
        internal bool IsSingle;
        internal ushort Thickness;
        internal bool ClipToTextArea;

        internal static void Create(ushort underlineHeight, bool isSingle, Worksheet worksheet, SpreadsheetCellValueInfo valueInfo, WorksheetCellFormatData format)
        {
            // An existing instance is reused, so repeated calls overwrite its fields instead of
            // allocating.
            var info = valueInfo.UnderlineInfo;
            if (info == null)
                valueInfo.UnderlineInfo = info = new AccountingUnderlineInfo();
            info.Thickness = underlineHeight;
            info.IsSingle = isSingle;

            // Stays false when the worksheet is null or shows formulas in cells.
            bool clip = false;
            if (worksheet != null && !worksheet.DisplayOptions.ShowFormulasInCells)
            {
                if (valueInfo.FormattedAsNumber)
                    clip = true;
                else
                {
                    object valueToRender = valueInfo.ValueToRender;

                    
                    // For a numeric value, General format always clips. Any other format clips
                    // only when a workbook exists, unless the formatter reports a date in section
                    // 0. With no workbook and a non-General format, clip stays false.
                    if (valueToRender != null && Utilities.IsNumber(valueToRender))
                    {
                        Workbook workbook = worksheet.Workbook;
                        if (valueInfo.IsGeneralFormat)
                            clip = true;
                        else if (workbook != null)
                        {
                            clip = true;

                            var formatter = SpreadsheetUtilities.GetValueFormatter(format, worksheet, valueInfo.RowWithValue, valueInfo.StartColumnIndex, true);
                            // A numeric value shown through a date section is not clipped.
                            if (formatter != null &&
                                formatter.IsValid &&
                                formatter.IsDateSection(0))
                                clip = false;
                        }
                    }
                }
            }
            info.ClipToTextArea = clip;
        }
    }
}
