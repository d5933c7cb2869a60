/*
 * Bundles a cell's value info, its format data and a visited-hyperlink flag into one object, set
 * once by the constructor.
 */
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    internal class SpreadsheetCellEditInfo
    {
        #region Fields

        internal readonly SpreadsheetCellValueInfo ValueInfo;
        internal readonly WorksheetCellFormatData Format;
        internal readonly bool IsVisitedHyperlink;

        #endregion //Fields

        #region Constructor

        internal SpreadsheetCellEditInfo(
            SpreadsheetCellValueInfo valueInfo,
            WorksheetCellFormatData format,
            bool isVisitedHyperlink)
        {
            this.ValueInfo = valueInfo;
            this.Format = format;
            this.IsVisitedHyperlink = isVisitedHyperlink;
        }

        #endregion //Constructor
    }
}
