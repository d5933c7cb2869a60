/*
 * Reads and writes comma-separated text through the plain-text base provider. Loading splits on
 * commas. Saving writes UTF-8 into a MemoryStream, which is added to the context as CSV data only
 * when the base Save succeeds.
 */
using System.IO;
using System.Text;
using System.Windows;
using Infragistics.Documents.Excel.Serialization;

namespace Infragistics.Controls.Grids.Core
{
    internal class CSVWorkbookSerializationProvider : PlainTextWorkbookSerializationProvider
    {
        internal CSVWorkbookSerializationProvider() : base(new[] { DataFormats.CommaSeparatedValue }) { }



        public override char[] LoadDelimiters
        {
            get { return new[] { ',' }; }
        }

        public override bool Save(WorkbookDataObjectSaveContext context)
        {
            var mem = new MemoryStream();
            var writer = new StreamWriter(mem,Encoding.UTF8);
            var retCode = this.Save(context, writer, ',', '"');

            writer.Flush();
            // Rewinds the stream so readers of the added data start at its first byte.
            mem.Position = 0;

            if (retCode)
                context.AddData(DataFormats.CommaSeparatedValue, mem);

            return retCode;
        }
    }
}
