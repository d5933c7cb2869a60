/*
 * Holds the cell formatting values that the Format Cells dialog edits: font, alignment, rotation,
 * borders, fill, protection, merging and the number format string, along with the owning Workbook.
 * It is a plain data bag with no validation. Clone gives a separate copy to edit, so the original
 * values stay intact until a caller copies them back.
 */
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// Represents the cell format data edited by the FormatCells dialog.
    /// </summary>
    internal class FormatCellsDialogData
    {
        #region Constructor

        /// <summary>
        /// Every property starts at its type's default: null for references, 0 for the ints, null
        /// for Rotation and the zero value for each enum.
        /// </summary>
        internal FormatCellsDialogData()
        {
        }

        #endregion Constructor

        #region Internal properties

        internal WorkbookColorInfo BottomBorderColorInfo { get; set; }

        internal CellBorderLineStyle BottomBorderStyle { get; set; }

        internal WorkbookColorInfo DiagonalBorderColorInfo { get; set; }

        internal DiagonalBorders DiagonalBorders { get; set; }

        internal CellBorderLineStyle DiagonalBorderStyle { get; set; }

        internal CellFill Fill { get; set; }

        internal ExcelDefaultableBoolean FontBold { get; set; }

        internal WorkbookColorInfo FontColorInfo { get; set; }

        internal int FontHeight { get; set; }

        internal ExcelDefaultableBoolean FontItalic { get; set; }

        internal string FontName { get; set; }

        internal ExcelDefaultableBoolean FontStrikeout { get; set; }

        internal FontSuperscriptSubscriptStyle FontSuperscriptSubscriptStyle { get; set; }

        internal FontUnderlineStyle FontUnderlineStyle { get; set; }

        internal string FormatString { get; set; }

        internal HorizontalCellAlignment HorizontalAlignment { get; set; }

        internal int Indent { get; set; }

        internal WorkbookColorInfo InsideHorizontalBorderColorInfo { get; set; }

        internal CellBorderLineStyle InsideHorizontalBorderStyle { get; set; }

        internal WorkbookColorInfo InsideVerticalBorderColorInfo { get; set; }

        internal CellBorderLineStyle InsideVerticalBorderStyle { get; set; }

        internal WorkbookColorInfo LeftBorderColorInfo { get; set; }

        internal CellBorderLineStyle LeftBorderStyle { get; set; }

        internal ExcelDefaultableBoolean Locked { get; set; }

        internal ExcelDefaultableBoolean MergeCells { get; set; }

        internal WorkbookColorInfo RightBorderColorInfo { get; set; }

        internal CellBorderLineStyle RightBorderStyle { get; set; }

        /// <summary>
        /// Being nullable, Rotation can hold "no value", which stays distinct from a rotation of 0.
        /// FontHeight and Indent cannot, and start at 0.
        /// </summary>
        internal int? Rotation { get; set; }

        internal ExcelDefaultableBoolean ShrinkToFit { get; set; }

        internal WorkbookColorInfo TopBorderColorInfo { get; set; }

        internal CellBorderLineStyle TopBorderStyle { get; set; }

        internal VerticalCellAlignment VerticalAlignment { get; set; }

        /// <summary>
        /// Clone shares this reference between copy and source rather than duplicating the
        /// workbook.
        /// </summary>
        internal Workbook Workbook { get; set; }

        internal ExcelDefaultableBoolean WrapText { get; set; }

        #endregion Internal properties

        #region Internal methods

        /// <summary>
        /// MemberwiseClone makes a shallow copy. Ints, enums and Rotation are copied by value, and
        /// reassigning any property on the clone leaves the source unchanged. Reference-typed
        /// values are shared, so mutating such an object in place shows through both instances.
        /// </summary>
        internal FormatCellsDialogData Clone()
        {
            return (FormatCellsDialogData)this.MemberwiseClone();
        }

        #endregion Internal methods
    }
}
