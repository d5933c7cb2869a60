/*
 * Builds one inventory line with two lots and the screen options.
 * ImpresionInventarioBehavior.GetDictionary turns these into the report input, and
 * ImpresorDocumentos extracts Inventario.rpt to a PDF. The PDF text must show both tables with
 * their row counts, the dates and the lot option as parameters, and the grouping and valuation as
 * formulas.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aplicacion.Views.Impresion;
using BelteFen;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Inventario
{
    /// <summary>
    /// El listado del inventario de los informes de inventario: las líneas y sus lotes van al
    /// informe Inventario.rpt con las opciones de la pantalla.
    /// </summary>
    public class InformesInventarioTests
    {
        [Fact]
        public void El_inventario_sale_con_sus_lineas_sus_lotes_y_las_opciones_de_la_pantalla()
        {
            string informe = Funciones.PathAplicacion() + @"Listados\Inventario.rpt";
            Directory.CreateDirectory(Path.GetDirectoryName(informe));
            File.WriteAllText(informe, "");
            try
            {
                // The line's final quantity of 30 is the sum of its two lots, 10 + 20.
                var linea = new InventarioLineaDto { CodigoArticulo = "A1", Fk_centro = 1, CantidadFinal = 30 };
                linea.ListEntradasSalidas.Add(new InventarioLineaDetailDto { CodigoArticulo = "A1", Lote = "L1", CantidadFinal = 10 });
                linea.ListEntradasSalidas.Add(new InventarioLineaDetailDto { CodigoArticulo = "A1", Lote = "L2", CantidadFinal = 20 });
                var lineas = new List<InventarioLineaDto> { linea };
                // The lots are flattened from every line's ListEntradasSalidas, giving the two
                // detail rows the report must show.
                var lotes = lineas.SelectMany(x => x.ListEntradasSalidas).ToList();
                var parametros = new InventarioParametros
                {
                    TipoInforme = TipoInformeInventarioEnum.Inventario,
                    TipoGrupo = 1,
                    FechaInicioString = "01/03/2026",
                    FechaFinString = "31/03/2026",
                    IncluirLotes = true,
                    InventarioValoracion = (byte)InventarioValoracionEnum.Pmp
                };

                var impresor = new ImpresorDocumentos(TipoImpresionBehaviorEnum.Inventario, ImpresionInventarioBehavior.GetDictionary(parametros, lineas, lotes));
                // Extract writes into the temp folder under a unique name and returns the PDF
                // path, which is deleted once the checks pass.
                string pdf = impresor.Extract(Path.GetTempPath(), "Inventario_" + Guid.NewGuid().ToString("N"));

                string texto = Encoding.GetEncoding(1252).GetString(File.ReadAllBytes(pdf));
                Assert.Contains("(Tabla InventarioLineas: 1 filas) Tj", texto);
                Assert.Contains("(Tabla InventarioLineasDetail: 2 filas) Tj", texto);
                // FechaInicioString arrives as the parameter FechaInicio, and IncluirLotes as
                // IncluirDetalleLotes.
                Assert.Contains("(Parámetro FechaInicio = 01/03/2026) Tj", texto);
                Assert.Contains("(Parámetro IncluirDetalleLotes = True) Tj", texto);
                Assert.Contains("(Fórmula TipoGrupo = 1) Tj", texto);
                // The Pmp valuation reaches the report as the number 1.
                Assert.Contains("(Fórmula InventarioValoracion = 1) Tj", texto);
                File.Delete(pdf);
            }
            finally
            {
                // The placeholder template is removed even if an assertion fails.
                File.Delete(informe);
            }
        }
    }
}
