/*
 * Hands out the services that spreadsheet dialogs use. The fonts service is created on the first
 * read of FontsService, and later reads return that same instance.
 */
namespace Infragistics.Controls.Grids.Primitives
{
    using Infragistics.Controls.Grids.Core;
    using Infragistics.Controls.Grids.Core.Dialogs;

    internal class SpreadsheetDialogServicesManager : ISpreadsheetDialogServicesManager
    {
        private ISpreadsheetDialogFontsService _dialogFontsService = null;

        public ISpreadsheetDialogFontsService FontsService
        {
            get
            {
                if (this._dialogFontsService == null)
                {
                    this._dialogFontsService = new SpreadsheetDialogFontsService();
                }

                return this._dialogFontsService;
            }
        }
    }
}
