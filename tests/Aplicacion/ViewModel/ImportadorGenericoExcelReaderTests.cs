/*
 * Writes a temporary workbook with ClosedXML and reads it back through
 * ImportadorGenericoExcelReader.Leer, with a null second argument. The finally block deletes the
 * file.
 */
using System.IO;
using Aplicacion.ViewModel;
using ClosedXML.Excel;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// Hoja del importador genérico: la cabecera da las columnas (sin las vacías ni repetidas) y
    /// cada fila con algún dato es un registro.
    /// </summary>
    public class ImportadorGenericoExcelReaderTests
    {
        [Fact]
        public void Lee_la_cabecera_y_las_filas_con_datos()
        {
            string ruta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            try
            {
                using (var libro = new XLWorkbook())
                {
                    var ws = libro.AddWorksheet("Datos");
                    // The header starts in B2, not A1. Column D is empty, and E repeats "Codigo",
                    // so both should be left out.
                    ws.Cell(2, 2).Value = "Codigo";
                    ws.Cell(2, 3).Value = "Nombre";
                    ws.Cell(2, 5).Value = "Codigo";
                    ws.Cell(3, 2).Value = 7;
                    ws.Cell(3, 3).Value = "Tomate";
                    // Row 4 is blank and is expected to be skipped. Row 5 counts because of its
                    // number, even though its name is only a space.
                    ws.Cell(5, 2).Value = 8;
                    ws.Cell(5, 3).Value = " ";
                    libro.SaveAs(ruta);
                }

                var lectura = ImportadorGenericoExcelReader.Leer(ruta, null);

                Assert.Equal(new[] { "Codigo", "Nombre" }, lectura.Columnas);
                Assert.Equal(2, lectura.Filas.Count);
                // A numeric cell comes back as double (7d), not as int.
                Assert.Equal(7d, lectura.Filas[0]["Codigo"]);
                Assert.Equal("Tomate", lectura.Filas[0]["Nombre"]);
                // A whitespace-only cell reads as null.
                Assert.Null(lectura.Filas[1]["Nombre"]);
            }
            finally
            {
                File.Delete(ruta);
            }
        }
    }
}
