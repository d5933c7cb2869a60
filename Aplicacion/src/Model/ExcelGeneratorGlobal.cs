using System;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace Aplicacion.Model
{
    /// <summary>
    /// Abre en Excel una copia temporal de una plantilla, para que quien lo llame rellene sus hojas
    /// (workBook) y la deje abierta al usuario (app.Visible); la plantilla no se toca.
    /// </summary>
    public class ExcelGeneratorGlobal
    {
        public Excel.Application app;
        public Excel.Workbook workBook;

        /// <summary>La copia temporal abierta; vacía hasta AbrirExcelPlantillaEnTemporal.</summary>
        public string RutaTemporal { get; private set; } = string.Empty;

        /// <summary>
        /// Copia la plantilla <paramref name="rutaPlantilla"/> a la carpeta temporal (con su misma
        /// extensión) y la abre en Excel para editarla.
        /// </summary>
        public void AbrirExcelPlantillaEnTemporal(string rutaPlantilla)
        {
            RutaTemporal = Path.Combine(Path.GetTempPath(),
                Path.GetFileNameWithoutExtension(rutaPlantilla) + "_" + DateTime.Now.ToString("MM_dd_yyyy_hh_mm_ss") + Path.GetExtension(rutaPlantilla));
            File.Copy(rutaPlantilla, RutaTemporal, true);

            app = new Excel.Application();
            workBook = app.Workbooks.Open(RutaTemporal);
        }

        /// <summary>
        /// Cierra la copia sin guardar, sale de Excel y suelta sus objetos COM; la copia temporal
        /// se queda en la carpeta temporal.
        /// </summary>
        public void Salir()
        {
            if (workBook != null)
            {
                workBook.Close(false);
                System.Runtime.InteropServices.Marshal.ReleaseComObject(workBook);
                workBook = null;
            }
            if (app != null)
            {
                app.DisplayAlerts = false;
                app.Quit();
                System.Runtime.InteropServices.Marshal.ReleaseComObject(app);
                app = null;
            }
        }
    }
}
