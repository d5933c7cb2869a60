/*
 * Checks how MovimientoTemporalPedidoVentaBehavior turns a sales order being edited into temporary
 * stock movements once GetDatosFromDataSource runs. Each lot of each line gives an exit "S". A lot
 * already saved also gives an entry "E", listed before its exit. Every movement carries the order
 * series as both document type and movement type, the order number, and the user from OAS.Usuari,
 * which the constructor sets and Dispose clears.
 */
using System;
using System.Linq;
using Aplicacion;
using Aplicacion.Model.MovimientosTemporales;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// Los movimientos de estoc temporal de un pedido de venta en edición: cada lote sale ("S"),
    /// y el lote ya guardado vuelve primero a entrar ("E").
    /// </summary>
    public class MovimientosTemporalesTests : IDisposable
    {
        public MovimientosTemporalesTests() => OAS.Usuari = new UsuariosDto { Id_usuario = "ana" };

        public void Dispose() => OAS.Usuari = null;

        [Fact]
        public void El_lote_guardado_entra_y_sale_y_el_nuevo_solo_sale()
        {
            var pedido = new Ped_venta { Serie = "PV", Numero = 8, Fk_centro = 1, Fecha_hora = new DateTime(2026, 3, 2) };
            var linea = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 1, Fk_articulo = "A1" };
            var guardado = new Ped_venta_lineas_lotes { Id = Guid.NewGuid(), Lote = "L1", Almacen = "01", Cantidad = 5m };
            var nuevo = new Ped_venta_lineas_lotes { Id = Guid.NewGuid(), Lote = "L2", Almacen = "01", Cantidad = 2m };
            linea.Ped_venta_lineas_lotes.Add(guardado);
            linea.Ped_venta_lineas_lotes.Add(nuevo);
            pedido.Ped_venta_lineas.Add(linea);
            // The tracking state decides the case: Unchanged stands for a lot already saved, and
            // Added for a new one.
            guardado.MarkAsUnchanged();
            nuevo.MarkAsAdded();
            var comportamiento = new MovimientoTemporalPedidoVentaBehavior { DataSource = pedido };

            comportamiento.GetDatosFromDataSource();

            var movs = comportamiento.ListMovimientosTemporalesActual;
            Assert.Equal(new[] { "E", "S" }, movs.Where(m => m.Id == guardado.Id).Select(m => m.E_S_N));
            Assert.Equal(new[] { "S" }, movs.Where(m => m.Id == nuevo.Id).Select(m => m.E_S_N));
            Assert.All(movs, m => Assert.Equal(("PV", "PV", 8L, "ana"), (m.SerieTipoDoc, m.Tipo_movimiento, m.Movimiento, m.Usuario)));
            // The line has no previous temporary movement, so this lookup gives null.
            Assert.Null(comportamiento.GetLastMovimientoTemporal(linea));
        }
    }
}
