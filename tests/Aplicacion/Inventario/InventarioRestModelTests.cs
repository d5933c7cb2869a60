/*
 * Runs InventarioRestModel against the fake server in SesionPrueba: creating lines with their
 * theoretical and current estoc, giving estoc only to new lines, reading lot stock, and opening a
 * document by series and number. LiteralManager.LiteralList is static, so it is cleared both in
 * the constructor and in Dispose. Otherwise messages left by one test would change the HasErrors
 * checks of the next. Most tests start from Modelo(), a document for centre 2 dated 2026-03-01 at
 * 10:00.
 */
using System;
using System.Linq;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Newtonsoft.Json.Linq;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Inventario
{
    /// <summary>
    /// Los documentos de inventario (ctlInventarioRest) a través del servicio REST: la cantidad
    /// contada de cada línea frente al estoc teórico a la fecha del inventario y al actual, las
    /// existencias por lote que se cuentan, y la apertura de un documento.
    /// </summary>
    public class InventarioRestModelTests : IDisposable
    {
        /// <summary>
        /// One fake server per test instance; Dispose releases it after the literal list is
        /// cleared.
        /// </summary>
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public InventarioRestModelTests()
        {
            // The messages are shared through a static list, so any leftovers are removed before
            // the test runs.
            LiteralManager.LiteralList.Clear();
        }

        public void Dispose()
        {
            LiteralManager.LiteralList.Clear();
            _sesion.Dispose();
        }

        /// <summary>
        /// The time part of the date is kept on purpose: it reappears as fechaHasta in the lot
        /// stock request.
        /// </summary>
        private static InventarioRestModel Modelo()
        {
            var model = new InventarioRestModel();
            model.Entitat.Fk_centro = 2;
            model.Entitat.Fecha = new DateTime(2026, 3, 1, 10, 0, 0);
            return model;
        }

        [Fact]
        public void NuevaLinea_trae_el_estoc_teorico_y_el_actual_del_lote_contado()
        {
            // El servidor compara como SQL: sin mayúsculas ni espacios finales; otro almacén no cuenta.
            _sesion.Tablas["Inventario/EstocAFechaBatch"] =
                "{\"EstocTeorico\":[{\"Articulo\":\"a1\",\"Almacen\":\"02\",\"Lote\":\"L1\",\"Cantidad\":3}," +
                "{\"Articulo\":\"a1\",\"Almacen\":\"01\",\"Lote\":\"L1  \",\"Cantidad\":8.5}],\"EstocActual\":[]}";
            // Of the two theoretical rows, the one for store 02 is skipped, and "a1"/"L1  " still
            // matches A1/L1. That gives a theoretical estoc of 8.5, while the empty EstocActual
            // leaves the current estoc at 0.
            var model = Modelo();
            // An existing line numbered 4, so the new line is expected to be number 5.
            model.Entitat.Inventario_linea.Add(new Inventario_linea { Numero_linea = 4 });

            // Counted 10 against a theoretical 8.5 gives a difference of 1.5, and at the 2.5
            // passed in, an amount of 1.5 × 2.5 = 3.75.
            model.NuevaLinea("A1", "01", "L1", 10m, "E1", null, null, 2.5m, null, null, null, null, null);

            var linea = model.Entitat.Inventario_linea.Last();
            Assert.Equal((short)5, linea.Numero_linea);
            Assert.Equal(10m, linea.Cantidad_real);
            Assert.Equal(8.5m, linea.Cantidad_estoc_teorica);
            Assert.Equal(0m, linea.Estoc_actual);
            Assert.Equal(1.5m, linea.Cantidad_diferencia);
            Assert.Equal(3.75m, linea.Importe_diferencia);
            // The batch request body carries the centre, plus the store of each line asked about.
            var cuerpo = JObject.Parse(_sesion.Servidor.Recibidas.Last().Cuerpo);
            Assert.Equal(2, (int)cuerpo["centro"]);
            Assert.Equal("01", (string)cuerpo["lineas"][0]["almacen"]);
        }

        [Fact]
        public void AsignarEstocBatch_solo_da_estoc_a_las_lineas_nuevas()
        {
            var model = Modelo();
            var guardada = new Inventario_linea { Fk_articulo = "A1", Fk_almacen = "01", Fk_lote = "L1", Cantidad_estoc_teorica = 7m };
            // MarkAsUnchanged makes the line count as already saved, and that is why
            // AsignarEstocBatch leaves its 7 alone even though the batch says 1.
            guardada.MarkAsUnchanged();
            model.Entitat.Inventario_linea.Add(guardada);
            // The new line gets no estoc when it is created; its figures come only from
            // AsignarEstocBatch.
            var nueva = model.NuevaLineaSinEstoc("A1", "01", "L2", 4m);

            model.AsignarEstocBatch(new EstocBatchResult
            {
                EstocTeorico = { new VEstocLote { Articulo = "A1", Almacen = "01", Lote = "L1", Cantidad = 1m },
                                 new VEstocLote { Articulo = "A1", Almacen = "01", Lote = "L2", Cantidad = 6m } },
                EstocActual = { new VEstocLote { Articulo = "A1", Almacen = "01", Lote = "L2", Cantidad = 5m } }
            });

            // The saved line keeps 7, while the new line L2 takes the theoretical 6 and the
            // current 5 from the batch.
            Assert.Equal(7m, guardada.Cantidad_estoc_teorica);
            Assert.Equal(6m, nueva.Cantidad_estoc_teorica);
            Assert.Equal(5m, nueva.Estoc_actual);
        }

        [Fact]
        public void Existencias_por_lote_sin_ceros_ordenadas_y_sin_modificar()
        {
            // Three lots: L2 with 4, L0 with 0, and L1 with -2. The zero row is dropped, but the
            // negative one is kept.
            _sesion.Tablas["Inventario/Doc/ExistenciasArticuloFechaLote"] =
                "[{\"Fk_articulo\":\"A1\",\"Fk_almacen\":\"01\",\"Lote\":\"L2\",\"Cantidad\":4,\"Fecha_lote\":\"2026-01-02T00:00:00\"}," +
                "{\"Fk_articulo\":\"A1\",\"Fk_almacen\":\"01\",\"Lote\":\"L0\",\"Cantidad\":0,\"Fecha_lote\":\"2025-01-01T00:00:00\"}," +
                "{\"Fk_articulo\":\"A1\",\"Fk_almacen\":\"01\",\"Lote\":\"L1\",\"Cantidad\":-2,\"Fecha_lote\":\"2026-01-01T00:00:00\"}]";
            var model = Modelo();

            model.GetListExistenciasArticuloFechaLote("A1", model.Entitat.Fecha.Value, 2, false);

            // The expected order L1 then L2 agrees with both the lot name and the lot date.
            Assert.Equal(new[] { "L1", "L2" }, model.ListExistenciasArticuloLote.Select(x => x.Lote).ToArray());
            // Every lot starts with its modified quantity equal to the quantity read, so nothing
            // shows as edited.
            Assert.All(model.ListExistenciasArticuloLote, x => Assert.Equal(x.Cantidad, x.Cantidad_modificada));
            var peticion = _sesion.Servidor.Recibidas.Last();
            Assert.Equal("2", peticion.Query["centro"]);
            // The document's full date and time is sent, not just the day.
            Assert.Equal("2026-03-01T10:00:00", peticion.Query["fechaHasta"]);
        }

        [Fact]
        public void RefreshEntity_abre_el_documento_con_sus_lineas_en_orden_y_sin_cambios()
        {
            // The closing date comes back as a bare JSON string.
            _sesion.Tablas["Inventario/Doc/FechaCierreInventario"] = "\"2026-01-31T00:00:00\"";
            var id = Guid.NewGuid();
            _sesion.Tablas["Inventario/Doc/BySerieNumero"] =
                "{\"Id\":\"" + id + "\",\"Serie\":\"INV\",\"Numero\":7,\"Fk_centro\":2,\"Lineas\":[" +
                "{\"Id\":\"" + Guid.NewGuid() + "\",\"Fk_cabecera\":\"" + id + "\",\"Numero_linea\":2,\"Fk_articulo\":\"B\",\"Cantidad_real\":1}," +
                "{\"Id\":\"" + Guid.NewGuid() + "\",\"Fk_cabecera\":\"" + id + "\",\"Numero_linea\":1,\"Fk_articulo\":\"A\",\"Cantidad_real\":3,\"Cantidad_estoc_teorica\":5}]}";
            var model = new InventarioRestModel();

            model.RefreshEntity("INV", 7);

            // A document that opens without problems leaves no messages in LiteralManager.
            Assert.False(LiteralManager.HasErrors());
            Assert.Equal(new DateTime(2026, 1, 31), model.FechaCierreInventario);
            Assert.Equal(7L, model.Entitat.Numero);
            Assert.Equal(new[] { "A", "B" }, model.Entitat.Inventario_linea.Select(l => l.Fk_articulo).ToArray());
            Assert.Equal(5m, model.Entitat.Inventario_linea[0].Cantidad_estoc_teorica);
            // Lines that are loaded count as saved, so they are not sent again unless they change.
            Assert.All(model.Entitat.Inventario_linea, l => Assert.Equal(ObjectState.Unchanged, l.ChangeTracker.State));
            Assert.Equal("INV", _sesion.Servidor.Recibidas.Last().Query["serie"]);
        }

        [Fact]
        public void RefreshEntity_de_un_documento_que_no_existe_lo_dice_y_deja_el_activo()
        {
            // No reply is seeded for the document route, so the lookup finds nothing.
            var model = Modelo();
            var activo = model.Entitat;

            model.RefreshEntity("INV", 99);

            Assert.True(LiteralManager.HasErrors());
            Assert.Equal("No se ha encontrado el inventario.", LiteralManager.LiteralList.Single().LiteralMessage);
            // When the document is not found, the model keeps the entity it already had instead of
            // replacing it.
            Assert.Same(activo, model.Entitat);
        }

        [Fact]
        public void RefreshEntity_no_da_por_abierto_el_cierre_si_el_servidor_falla_al_leerlo()
        {
            // The existing Responder is wrapped, so only the closing-date route fails. The
            // exception shows that a failed read is not taken to mean there is no close.
            var responder = _sesion.Servidor.Responder;
            _sesion.Servidor.Responder = p => p.Ruta == "Inventario/Doc/FechaCierreInventario" ? (500, "") : responder(p);
            var model = new InventarioRestModel();

            Assert.ThrowsAny<Exception>(() => model.RefreshEntity("INV", 7));
        }
    }
}
