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
    }
}
