/*
 * Holds per-cell drawing data in two field holders. SpreadsheetResolvedRenderFormat carries the
 * background, all four border sides and the diagonal borders. SpreadsheetCellRenderInfo carries
 * only the left and top borders, plus per-side offsets and data bar info. CreateDefault builds the
 * empty value that SpreadsheetCellRenderInfoArray returns for unset cells and uses for new
 * entries.
 */
using Infragistics.Documents.Excel;
using System.Windows.Media;
using Infragistics.Documents.Excel.ConditionalFormatting;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetResolvedRenderFormat
    {
        #region Fields

        internal CellFill Background;
        internal CellBorderLineStyle LeftBorderStyle;
        internal Color LeftBorderColor;
        internal CellBorderLineStyle TopBorderStyle;
        internal Color TopBorderColor;
        internal CellBorderLineStyle RightBorderStyle;
        internal Color RightBorderColor;
        internal CellBorderLineStyle BottomBorderStyle;
        internal Color BottomBorderColor;

        internal CellBorderLineStyle DiagonalBorderStyle;
        internal Color DiagonalBorderColor;
        internal CellDiagonalBorder DiagonalBorders;

        #endregion //Fields
    }

    internal class SpreadsheetCellRenderInfo
    {
        #region Fields

        internal CellFill Background;
        internal CellBorderLineStyle LeftBorderStyle;
        internal Color LeftBorderColor;
        internal CellBorderLineStyle TopBorderStyle;
        internal Color TopBorderColor;

        /// <summary>
        /// Offsets stay 0 unless set; the array's offset setters skip allocation for 0.
        /// </summary>
        internal int TopOffset;
        internal int BottomOffset;
        internal int LeftOffset;
        internal int RightOffset;

        internal CellDataBarInfo DataBarInfo;

        internal CellBorderLineStyle DiagonalBorderStyle;
        internal Color DiagonalBorderColor;
        internal CellDiagonalBorder DiagonalBorders;

        #endregion //Fields

        #region Methods
        #region CreateDefault
        public static SpreadsheetCellRenderInfo CreateDefault()
        {
            SpreadsheetCellRenderInfo result = new SpreadsheetCellRenderInfo();

            // the MDList will use the default value for null cells - we just need to specify what
            // should be considered empty
            result.DiagonalBorderColor = result.LeftBorderColor = result.TopBorderColor = Utilities.ColorEmpty;

            return result;
        }
        #endregion //CreateDefault
        #endregion //Methods
    }
}
