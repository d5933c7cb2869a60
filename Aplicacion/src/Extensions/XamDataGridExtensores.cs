using System.Data;
using System.IO;
using GlobalesClientes;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Reporting;

namespace Aplicacion.Extensions
{
    /// <summary>
    /// Acciones comunes de las rejillas de las pantallas.
    /// </summary>
    public static class XamDataGridExtensores
    {
        /// <summary>
        /// Imprime la rejilla con el diálogo de impresión; el título, si lo hay, va como nombre
        /// del documento.
        /// </summary>
        public static void ImprimirGrid(XamDataGrid grid, string titulo = "")
        {
            if (grid == null) return;
            var report = new Report();
            report.Sections.Add(new EmbeddedVisualReportSection(grid));
            if (!string.IsNullOrEmpty(titulo))
            {
                report.ReportSettings.FileName = titulo;
            }
            report.Print(true, false);
        }

        /// <summary>
        /// Combinación de correspondencia con Word: la primera tabla de los datos se guarda como hoja «Hoja1» de
        /// un libro Excel temporal y se abre un documento de Word con ese libro como origen de datos.
        /// </summary>
        public static void ExportarCombinarWord(DataSet datos)
        {
            if (datos == null || datos.Tables.Count == 0) return;
            var fichero = ExtensoresUtiles.getFileName(Path.Combine(Path.GetTempPath(), "CombinarWord.xlsx"));
            using (var libro = new ClosedXML.Excel.XLWorkbook())
            {
                libro.Worksheets.Add(datos.Tables[0], "Hoja1");
                libro.SaveAs(fichero);
            }

            object missing = System.Reflection.Missing.Value;
            object falseValue = false;
            var wordApp = new Microsoft.Office.Interop.Word.Application();
            var doc = wordApp.Documents.Add(ref missing, ref missing, ref missing, ref missing);
            wordApp.Visible = true;
            doc.MailMerge.OpenDataSource(fichero, ref missing, ref falseValue, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing);
        }
    }
}
