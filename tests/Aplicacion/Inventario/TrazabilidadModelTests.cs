/*
 * Builds a small traceability tree from five movements on one article and checks it through
 * TrazabilidadModel with a stubbed service. The stub answers each operation and movement Id with
 * fixed lists and records which operations were asked for. The first test follows the trace back
 * from the sale and checks the tree, the levels, the order of requests and the price. The second
 * checks which entries reach the "Origenes" table of the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using CalreNix;
using Globales;
using Xunit;

namespace Tests.Aplicacion.Inventario
{
    /// <summary>
    /// La traza de ctlTrazabilidad (TrazabilidadModel): hacia origen, de una salida se va a las
    /// entradas anteriores de su lote y de una entrada a las salidas de su documento; el informe de
    /// orígenes se queda con las primeras entradas que pasan los mínimos.
    /// </summary>
    public class TrazabilidadModelTests
    {
        /// <summary>
        /// Days 1 to 5 of March put the movements in order: purchases first, then consumption,
        /// production and finally the sale.
        /// </summary>
        private static readonly V_Movimientos Venta = Mov("AV", -10m, "L1", 5);
        private static readonly V_Movimientos Produccion = Mov("OP", 100m, "L1", 4);
        private static readonly V_Movimientos Consumo = Mov("OP", -120m, "L0", 3);
        private static readonly V_Movimientos Compra = Mov("AC", 200m, "L0", 1);
        private static readonly V_Movimientos CompraPequeña = Mov("AC", 5m, "L0", 2);

        /// <summary>
        /// E_S_N comes from the sign alone, so -10 gives "S" and 0 or more gives "E"; each call
        /// gets a fresh Guid, so Ids never collide.
        /// </summary>
        private static V_Movimientos Mov(string tipo, decimal cantidad, string lote, int dia)
        {
            return new V_Movimientos
            {
                Id = Guid.NewGuid(), SerieTipoDoc = tipo, Serie_tipo_mov = "A", Num_movimiento = 1, Articulo = "ART",
                Lote = lote, Almacen = "01", Cantidad = cantidad, Fecha_hora = new DateTime(2026, 3, dia), E_S_N = cantidad < 0 ? "S" : "E"
            };
        }

        /// <summary>Los pasos que contesta el servicio: cada operación sobre cada movimiento.</summary>
        private static TrazabilidadModel Modelo(List<OperacionEspecial> pedidas)
        {
            // Any (operation, Id) pair missing here gets an empty list, which is what ends each
            // branch of the trace.
            var pasos = new Dictionary<(OperacionEspecial, Guid), List<V_Movimientos>>
            {
                { (OperacionEspecial.GET_ENTRADAS_BOTTOM_UP, Venta.Id), new List<V_Movimientos> { Produccion } },
                { (OperacionEspecial.GET_SALIDAS_BOTTOM_UP, Produccion.Id), new List<V_Movimientos> { Consumo } },
                // La venta vuelve a salir como origen del consumo: un bucle que no se abre otra vez.
                { (OperacionEspecial.GET_ENTRADAS_BOTTOM_UP, Consumo.Id), new List<V_Movimientos> { CompraPequeña, Compra, Venta } },
            };
            return new TrazabilidadModel((op, item) =>
            {
                // Every call is recorded in order, so the tests can check which operation was
                // asked for at each step.
                pedidas.Add(op);
                return pasos.TryGetValue((op, item.Id), out var lista) ? lista : new List<V_Movimientos>();
            });
        }

        [Fact]
        public void Hacia_origen_la_salida_lleva_a_sus_entradas_y_la_entrada_a_las_salidas_de_su_documento()
        {
            var pedidas = new List<OperacionEspecial>();
            var modelo = Modelo(pedidas);

            // The sale is both the starting Id and the root movement.
            modelo.GetMovimientosIterativosBottomUp(Venta.Id, 0, false, true, null, Venta);

            var raiz = modelo.ListMovimientos.Single();
            var produccion = raiz.ListMovimientosHijos.Single();
            var consumo = produccion.ListMovimientosHijos.Single();
            Assert.Equal(new[] { Produccion.Id, Consumo.Id }, new[] { produccion.Id, consumo.Id });
            // The stub returns CompraPequeña, Compra and Venta in that order, but the test expects
            // Compra first and no Venta, so the sale found again as an origin is not expanded a
            // second time.
            Assert.Equal(new[] { Compra.Id, CompraPequeña.Id }, consumo.ListMovimientosHijos.Select(x => x.Id));
            // Each hop adds one level, from the root at 0 down to the purchases at 3.
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { raiz.Nivel, produccion.Nivel, consumo.Nivel, consumo.ListMovimientosHijos[0].Nivel });
            Assert.Equal(OperacionEspecial.GET_ENTRADAS_BOTTOM_UP, pedidas[0]);
            Assert.Equal(OperacionEspecial.GET_SALIDAS_BOTTOM_UP, pedidas[1]);
            Assert.Null(produccion.Precio);
        }

        [Fact]
        public void El_informe_da_como_origenes_las_primeras_entradas_con_la_cantidad_minima()
        {
            var modelo = Modelo(new List<OperacionEspecial>());

            // With a minimum of 10, Compra (200) is the only origin; CompraPequeña (5) is below
            // it.
            var ds = modelo.GetDataSetInforme(new List<V_Movimientos> { Produccion, Venta }, null, 10m, null, 0);

            var origen = ds.Tables["Origenes"].Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal(200m, origen["Cantidad"]);
            Assert.Equal(100m, ds.Tables["Entradas"].Rows[0]["Cantidad"]);
            Assert.Equal(-10m, ds.Tables["Salidas"].Rows[0]["Cantidad"]);
        }
    }
}
