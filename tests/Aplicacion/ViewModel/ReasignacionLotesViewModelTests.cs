/*
 * Tests ReasignacionLotesViewModel.Lanzar against the test session's fake server. It checks the
 * JSON sent from the screen filters and how the canned summary is split into status lines and
 * error lines.
 */
using System;
using System.Linq;
using Aplicacion.ViewModel;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// La reasignación de lotes (ctlReasignacionLotes): la petición lleva los filtros de la
    /// pantalla y el resumen del servidor se reparte entre el panel de estado y el de errores.
    /// </summary>
    public class ReasignacionLotesViewModelTests
    {
        [Fact]
        public void Lanzar_envia_los_filtros_y_reparte_el_resumen_entre_estado_y_errores()
        {
            using (var sesion = new SesionPrueba())
            {
                // Canned reply for the route: totals, one general error, and two detail rows, of
                // which only ART2 carries an error.
                sesion.Tablas["ReasignacionLotes/Lanzar"] = "{\"Desde\":\"2026-01-01T00:00:00\",\"Hasta\":\"2026-01-31T00:00:00\",\"Lote\":\"L7\","
                    + "\"Almacenes\":[\"A1\"],\"Articulos\":2,\"VentasReasignadas\":3,\"UnidadesReasignadas\":30,\"VentasPendientes\":1,\"UnidadesPendientes\":5,"
                    + "\"Errores\":[\"Sin cierre\"],\"Detalle\":[{\"Articulo\":\"ART1\",\"Almacen\":\"A1\",\"VentasReasignadas\":3,\"UnidadesReasignadas\":30},"
                    + "{\"Articulo\":\"ART2\",\"Almacen\":\"A1\",\"VentasPendientes\":1,\"UnidadesPendientes\":5,\"Error\":\"Lote en negativo\"}]}";
                var vm = new ReasignacionLotesViewModel
                {
                    Centro = 1,
                    Almacen = "A1",
                    Lote = " L7 ",
                    Desde = new DateTime(2026, 1, 1),
                    Hasta = new DateTime(2026, 1, 31),
                    Articulo = ""
                };

                // Lanzar reports success with true.
                Assert.True(vm.Lanzar());

                string cuerpo = sesion.Servidor.Recibidas.Single(p => p.Ruta == "ReasignacionLotes/Lanzar").Cuerpo;
                // Request properties are camelCase and the lot is sent trimmed.
                Assert.Contains("\"lote\":\"L7\"", cuerpo);
                Assert.Contains("\"centro\":1", cuerpo);
                // An empty article is not sent as "".
                Assert.DoesNotContain("\"articulo\":\"\"", cuerpo);
                // Reassigned sales and units share one status line, e.g. "Ventas reasignadas: 3
                // (30".
                Assert.Contains("Ventas reasignadas: 3 (30", vm.Estado.Single(l => l.StartsWith("Ventas reasignadas")));
                // General errors come first. Detail errors follow as "Articulo / Almacen: Error",
                // and a detail row with no error adds nothing.
                Assert.Equal(new[] { "Sin cierre", "ART2 / A1: Lote en negativo" }, vm.Errores);
                // A reply with errors still leaves Error null.
                Assert.Null(vm.Error);
            }
        }
    }
}
