/*
 * Checks the inventory queries on OAS.Uow against the fake server in SesionPrueba. Each test puts
 * a canned JSON reply under a route in _sesion.Tablas, or swaps the server's Responder, and then
 * runs the query. It then checks two things: the rows parsed from the reply, and the last request
 * recorded in Servidor.Recibidas, including its query string or JSON body.
 */
using System;
using System.Linq;
using Aplicacion;
using BelteFen;
using Newtonsoft.Json.Linq;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Inventario
{
    /// <summary>
    /// Las consultas de inventario del cliente: las diferencias entre lo contado y el estoc
    /// (pestaña Diferencias de ctlInventarioRest), los inventarios cíclicos pendientes del aviso
    /// de frmPrincipal y la situación del inventario (ctlInventarioSituacion).
    /// </summary>
    public class InventarioConsultasTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test gets its own fake
        /// server and table set, and Dispose releases it afterwards.
        /// </summary>
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public void Dispose()
        {
            _sesion.Dispose();
        }

        [Fact]
        public void ResumenDiferencias_pide_el_periodo_y_trae_lo_contado_frente_al_estoc()
        {
            // A single row where an estoc of 10 against 8 counted gives a difference of -2.
            _sesion.Tablas["Inventario/Doc/ResumenDiferencias"] =
                "[{\"Fk_articulo\":\"A1\",\"Fk_almacen\":\"01\",\"Cantidad_estoc\":10,\"Cantidad_inventario\":8,\"Diferencia_cantidad\":-2}]";

            // The dates go out as query parameters; only the end date and the flag are checked
            // below.
            var filas = OAS.Uow.Inventario.Doc_ResumenDiferencias(new DateTime(2026, 1, 1), new DateTime(2026, 1, 31), true);

            var fila = filas.Single();
            Assert.Equal(-2m, fila.Diferencia_cantidad);
            Assert.Equal(8m, fila.Cantidad_inventario);
            // Last() reads the most recent request, so it has to be taken right after the call
            // under test.
            var peticion = _sesion.Servidor.Recibidas.Last();
            Assert.Equal("2026-01-31T00:00:00", peticion.Query["fechaFin"]);
            Assert.Equal("true", peticion.Query["incluirAlmacen"]);
        }

        [Fact]
        public void Ciclico_GetPendientes_trae_las_lineas_contadas_de_cada_inventario_del_usuario()
        {
            _sesion.Tablas["InventarioCiclico/Pendientes"] =
                "[{\"Serie\":\"IC\",\"Numero\":3,\"Fk_centro\":2,\"Num_lineas\":20,\"Num_lineas_contadas\":15}]";

            var pendiente = OAS.Uow.Inventario.Ciclico_GetPendientes("ana").Single();

            // 20 lines with 15 counted leaves 5 still to count; the test works this out from the
            // two fields.
            Assert.Equal(5, pendiente.Num_lineas - pendiente.Num_lineas_contadas);
            Assert.Equal("ana", _sesion.Servidor.Recibidas.Last().Query["usuario"]);
        }

        [Fact]
        public void Ciclico_GetPendientes_sin_servicio_no_da_ninguno()
        {
            // Only the pending route fails, with a 500; every other route gets a 200 with an empty
            // object, so the failure stays on the call being tested.
            _sesion.Servidor.Responder = p => p.Ruta == "InventarioCiclico/Pendientes" ? (500, "fallo") : (200, "{}");

            Assert.Empty(OAS.Uow.Inventario.Ciclico_GetPendientes("ana"));
        }

        [Fact]
        public void Situacion_envia_los_filtros_y_marca_las_filas_bajo_minimos()
        {
            // Two rows against a minimum of 5: a future quantity of 4 is below it, and 5 is not,
            // because equal to the minimum does not count as under minimums.
            _sesion.Tablas["InventarioSituacion/Resumen"] =
                "[{\"Fk_centro\":2,\"Articulo\":\"A1\",\"Cantidad_virtual_futura\":4,\"Estoc_minimo\":5}," +
                "{\"Fk_centro\":2,\"Articulo\":\"A2\",\"Cantidad_virtual_futura\":5,\"Estoc_minimo\":5}]";
            // Centros is filled through a collection initializer, so the params object must
            // already hold the collection.
            var par = new InventarioSituacionParams { Centros = { 2 }, SoloConPrevistos = true };
            par.Articulos.Add("A1");

            var filas = OAS.Uow.InventarioSituacion.Resumen(par);

            Assert.Equal(new[] { true, false }, filas.Select(f => f.Bajo_minimos).ToArray());
            // Unlike the other queries, these filters travel in the request body as JSON arrays
            // under the names articulos and centros.
            var cuerpo = JObject.Parse(_sesion.Servidor.Recibidas.Last().Cuerpo);
            Assert.Equal("A1", (string)cuerpo["articulos"][0]);
            Assert.Equal(2, (int)cuerpo["centros"][0]);
        }
    }
}
