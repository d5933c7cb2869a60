// Stands in for the Infragistics WPF data presenter Word writer (namespace Infragistics.Windows.DataPresenter.WordWriter):
// writes a grid's visible fields and records as a table of a .docx file through the Open XML SDK.
using System;
using System.Globalization;
using System.Linq;
using System.Windows;
using DocumentFormat.OpenXml.Packaging;
using W = DocumentFormat.OpenXml.Wordprocessing;

namespace Infragistics.Windows.DataPresenter.WordWriter
{
    public class ExportEndedEventArgs : EventArgs
    {
        public ExportEndedEventArgs(bool canceled) { Canceled = canceled; }
        public bool Canceled { get; }
    }

    public class DataPresenterWordWriter
    {
        public event EventHandler<ExportEndedEventArgs> ExportEnded;

        /// <summary>
        /// Export writes in one synchronous call, and only the default layout's visible fields and
        /// top-level viewable records, as plain text. ExportEnded is raised only after a finished
        /// save, with Canceled always false.
        /// </summary>
        public void Export(DataPresenterBase dataPresenter, string fileName)
        {
            var layout = dataPresenter.DefaultFieldLayout;
            var campos = layout == null ? new System.Collections.Generic.List<Field>() : layout.Fields.Where(f => f.Visibility == Visibility.Visible && !f.IsExpandable).ToList();
            using (var doc = WordprocessingDocument.Create(fileName, DocumentFormat.OpenXml.WordprocessingDocumentType.Document))
            {
                var main = doc.AddMainDocumentPart();
                var tabla = new W.Table(new W.TableProperties(new W.TableBorders(
                    new W.TopBorder { Val = W.BorderValues.Single, Size = 4 }, new W.BottomBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.LeftBorder { Val = W.BorderValues.Single, Size = 4 }, new W.RightBorder { Val = W.BorderValues.Single, Size = 4 },
                    new W.InsideHorizontalBorder { Val = W.BorderValues.Single, Size = 4 }, new W.InsideVerticalBorder { Val = W.BorderValues.Single, Size = 4 })));
                tabla.Append(Fila(campos.Select(c => Convert.ToString(c.Label ?? c.Name)), true));
                foreach (var r in dataPresenter.ViewableRecords.OfType<DataRecord>())
                    tabla.Append(Fila(campos.Select(c => Convert.ToString(r.GetCellValue(c), CultureInfo.CurrentCulture)), false));
                main.Document = new W.Document(new W.Body(tabla));
                main.Document.Save();
            }
            ExportEnded?.Invoke(this, new ExportEndedEventArgs(false));
        }

        private static W.TableRow Fila(System.Collections.Generic.IEnumerable<string> textos, bool negrita)
        {
            var fila = new W.TableRow();
            foreach (var t in textos)
            {
                var run = new W.Run(new W.Text(t ?? string.Empty));
                if (negrita) run.RunProperties = new W.RunProperties(new W.Bold());
                fila.Append(new W.TableCell(new W.Paragraph(run)));
            }
            return fila;
        }
    }
}
