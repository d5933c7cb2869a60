using System.Collections.Generic;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core.Dialogs
{
    /// <summary>
    /// Implemented by SpreadsheetDialogFormatsService; a null workbook is accepted there and
    /// replaced by a new one.
    /// </summary>
    interface ISpreadsheetDialogFormatsService
    {
        /// <summary>
        /// Gets the format categories.
        /// </summary>
        /// <returns></returns>
        List<SpreadsheetDialogFormatCategory> GetFormatCategories(Workbook workbook);
    }
}
