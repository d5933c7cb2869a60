// Stands in for the Infragistics WPF reporting (namespace Infragistics.Windows.Reporting): a report of sections, each
// one a visual, printed or exported to an XPS file one page per section.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Packaging;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Shapes;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace Infragistics.Windows.Reporting
{
    public enum OutputFormat { Xps }

    public abstract class ReportSection
    {
        /// <summary>El elemento que se imprime en la sección.</summary>
        internal abstract Visual Visual { get; }
    }

    public class EmbeddedVisualReportSection : ReportSection
    {
        private readonly Visual _visual;
        public EmbeddedVisualReportSection(Visual visual) { _visual = visual ?? throw new ArgumentNullException(nameof(visual)); }
        internal override Visual Visual => _visual;
    }

    public class ReportSettings
    {
        public string FileName { get; set; }
        public Size? PageSize { get; set; }
    }

    public class Report
    {
        public Collection<ReportSection> Sections { get; } = new Collection<ReportSection>();
        public ReportSettings ReportSettings { get; } = new ReportSettings();

        /// <summary>Exporta el informe al fichero de ReportSettings.FileName.</summary>
        public void Export(OutputFormat format)
        {
            if (string.IsNullOrEmpty(ReportSettings.FileName))
                throw new InvalidOperationException("ReportSettings.FileName no está indicado.");
            Export(format, ReportSettings.FileName);
        }

        public void Export(OutputFormat format, string fileName)
        {
            if (File.Exists(fileName)) File.Delete(fileName);
            using (var xps = new XpsDocument(fileName, FileAccess.ReadWrite))
                XpsDocument.CreateXpsDocumentWriter(xps).Write(Documento());
        }

        /// <summary>Imprime el informe; con showPrintDialog pregunta antes la impresora.</summary>
        public void Print(bool showPrintDialog, bool showPrintProgress)
        {
            var dialogo = new PrintDialog();
            if (showPrintDialog && dialogo.ShowDialog() != true) return;
            // showPrintProgress is ignored in this stub, so nothing shows progress while the pages
            // go to the printer, whereas the Infragistics Report shows a progress window when it
            // is true.
            dialogo.PrintDocument(Documento().DocumentPaginator, "Informe");
        }

        public void Print() => Print(true, false);

        private FixedDocument Documento()
        {
            var doc = new FixedDocument();
            var tam = ReportSettings.PageSize ?? new Size(96 * 8.27, 96 * 11.69);
            foreach (var s in Sections)
            {
                var pagina = new FixedPage { Width = tam.Width, Height = tam.Height };
                var img = new Rectangle();
                if (s.Visual is FrameworkElement fe && fe.ActualWidth > 0)
                {
                    img.Width = Math.Min(fe.ActualWidth, tam.Width);
                    img.Height = Math.Min(fe.ActualHeight, tam.Height);
                }
                img.Fill = new VisualBrush(s.Visual) { Stretch = Stretch.Uniform, AlignmentX = AlignmentX.Left, AlignmentY = AlignmentY.Top };
                pagina.Children.Add(img);
                var contenido = new PageContent();
                ((System.Windows.Markup.IAddChild)contenido).AddChild(pagina);
                doc.Pages.Add(contenido);
            }
            return doc;
        }
    }
}
