/*
 * Registers a workbook serialization provider for the HTML data format whose load and save both
 * return false, so it never reads HTML data into a workbook and never writes a workbook out as
 * HTML.
 */
using System.Windows;
using Infragistics.Documents.Excel;

namespace Infragistics.Controls.Grids.Core
{
    /// <summary>
    /// Workbook Serialization Provider for HyperText Markup Language (HTML) format
    /// </summary>
    internal class HTMLWorkbookSerializationProvider : WorkbookSerializationProviderBase
    {
        internal HTMLWorkbookSerializationProvider()
            : base(DataFormats.Html)
        {
        }

        public override bool Load(WorkbookDataObjectLoadContext context)
        {
            return false;
        }

        public override bool Save(WorkbookDataObjectSaveContext context)
        {
            return false;
        }
    }
}
