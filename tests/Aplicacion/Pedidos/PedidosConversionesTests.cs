/*
 * These tests check how a sales order is converted by DocumentosGenerator into a delivery note, a
 * load sheet and a purchase order, and how its gross weight is computed. Every test starts from
 * the same order built by Pedido(). Each test then supplies the pending-quantity rows that the
 * generator is given to decide which lines and lots are carried over and with how much. Assertions
 * check the renumbering to the target series, the links back to the order and the totals.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Xunit;

namespace Tests.Aplicacion.Pedidos
{
    /// <summary>
    /// El pedido de venta convertido en albarán, hoja de carga y pedido de compra
    /// (DocumentosGenerator.Pedidos), y sus pesos.
    /// </summary>
    public class PedidosConversionesTests
    {
        private static Ped_venta Pedido()
        {
            // A random shipping address, so that the load sheet test can check that this exact
            // value reaches every load line.
            var ped = new Ped_venta { Serie = "PV", Numero = 8, Fk_centro = 1, Codigo_direccion_envio = Guid.NewGuid() };
            var texto = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 1, Tipo_linea = 1, Articulo_descripcion = "Nota" };
            var servida = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 2, Fk_articulo = "A1", Cantidad = 10m };
            var parcial = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 3, Fk_articulo = "A2", Cantidad = 50m, Fk_tercero = "P9" };
            // The lot points to its line through fk_Id_linea. The delivery note test expects the
            // copied lot to point to the new line's Id instead.
            parcial.Ped_venta_lineas_lotes.Add(new Ped_venta_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = parcial.Id, Lote = "L1", Almacen = "01", Cantidad = 50m });
            ped.Ped_venta_lineas.Add(texto);
            ped.Ped_venta_lineas.Add(servida);
            ped.Ped_venta_lineas.Add(parcial);
            ped.Ped_venta_ivas.Add(new Ped_venta_ivas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Codigo_iva = 3 });
            return ped;
        }

        [Fact]
        public void El_albaran_lleva_lo_pendiente_del_pedido_asociado_a_sus_lineas()
        {
            Ped_venta ped = Pedido();
            Ped_venta_lineas parcial = ped.Ped_venta_lineas.Single(x => x.Linea == 3);
            var estados = new List<V_DocLinEstadosDto>
            {
                new V_DocLinEstadosDto { Id = ped.Ped_venta_lineas.Single(x => x.Linea == 2).Id, Cantidad_pendiente = 0m },
                new V_DocLinEstadosDto { Id = parcial.Id, Cantidad_pendiente = 20m },
            };

            Alb_venta alb = DocumentosGenerator.CopyPedidoVentaToAlbaranVenta(ped, "AV", 30, estados, null);

            // A freshly generated delivery note must be tracked as Added.
            Assert.Equal(ObjectState.Added, alb.ChangeTracker.State);
            Assert.Equal(new short[] { 1, 3 }, alb.Alb_venta_lineas.Select(x => x.Linea).ToArray());
            var l = alb.Alb_venta_lineas.Single(x => x.Linea == 3);
            // The copied line takes the delivery note's series and number, and its quantity is the
            // pending 20, not the ordered 50.
            Assert.Equal(("AV", 30L, 20m), (l.Serie, l.Numero, l.Cantidad));
            Assert.Equal(("PV", "PV", 8L, parcial.Id), (l.Tipo_doc_asociado, l.Serie_doc_asociado, l.Numero_doc_asociado, l.Id_doc_asociado));
            Assert.Equal(("L1", l.Id), (l.Alb_venta_lineas_lotes.Single().Lote, l.Alb_venta_lineas_lotes.Single().fk_Id_linea));
            var iva = alb.Alb_venta_ivas.Single();
            // The VAT row is renumbered to AV-30 but keeps its VAT code 3.
            Assert.Equal(("AV", 30L, (short)3), (iva.Serie, iva.Numero, iva.Codigo_iva));
        }

        [Fact]
        public void La_hoja_de_carga_parte_la_linea_por_sus_lotes_pendientes_de_cargar()
        {
            Ped_venta ped = Pedido();
            var estados = new List<V_DocLinEstadosPedVentaDto>
            {
                new V_DocLinEstadosPedVentaDto { Id = ped.Ped_venta_lineas.Single(x => x.Linea == 2).Id, Cantidad_pendiente_cargar = 4m },
                new V_DocLinEstadosPedVentaDto { Id = ped.Ped_venta_lineas.Single(x => x.Linea == 3).Id, Cantidad_pendiente_cargar = 35m },
            };
            var lotes = new List<V_DocLinLotesEstadosPedVentaDto>
            {
                new V_DocLinLotesEstadosPedVentaDto { Serie = "PV", Numero = 8, Linea = 3, Lote = "L1", Almacen = "01", Cantidad = 30m, Cantidad_cargada = 10m },
                new V_DocLinLotesEstadosPedVentaDto { Serie = "PV", Numero = 8, Linea = 3, Lote = "L2", Almacen = "02", Cantidad = 15m },
                new V_DocLinLotesEstadosPedVentaDto { Serie = "PV", Numero = 8, Linea = 3, Lote = "L3", Almacen = "01", Cantidad = 5m, Cantidad_cargada = 5m },
            };

            Hoja_carga_cabecera hoja = DocumentosGenerator.CopyPedidoVentaToHojaCarga(ped, "HC", 2, estados, lotes);

            var lineas = hoja.Hoja_carga_linea.OrderBy(x => x.Orden).ToList();
            Assert.Equal(new[] { ("A1", (string)null, 4m), ("A2", "L1", 20m), ("A2", "L2", 15m) },
                lineas.Select(x => (x.Fk_articulo, x.Lote, x.Cantidad.Value)).ToArray());
            Assert.All(lineas, x => Assert.Equal((hoja.Id, "PV", 8L, ped.Codigo_direccion_envio), (x.Fk_cabecera.Value, x.Serie_pedido, x.Numero_pedido.Value, x.Fk_direccion_envio)));
            // The sheet total is 4 + 20 + 15 = 39.
            Assert.Equal(39m, hoja.Cantidad_total);
        }

        [Fact]
        public void Acumular_en_el_pedido_de_compra_abierto_no_repite_lineas_ya_asociadas()
        {
            Ped_venta ped = Pedido();
            List<Ped_venta_lineas> lineas = ped.Ped_venta_lineas.Where(x => x.Linea > 1).ToList();
            Ped_compra compra = DocumentosGenerator.CopyPedidoVentaToPedidoCompra(ped, lineas.Take(1).ToList(), "PC", 5, null, 1);

            DocumentosGenerator.AcumularLineasPedidoVentaEnPedidoCompra(ped, lineas, compra);

            // The added A2 line is numbered 2 after the existing one. Anular_restante stays true
            // on the first line and false on the accumulated one.
            Assert.Equal(new[] { ((short)1, "A1", true), ((short)2, "A2", false) },
                compra.Ped_compra_lineas.Select(x => (x.Linea, x.Fk_articulo, x.Anular_restante)).ToArray());
            Assert.All(compra.Ped_compra_lineas, x => Assert.Equal(("PV", "PC", 5L), (x.Tipo_doc_asociado, x.Serie, x.Numero)));
        }

        [Fact]
        public void El_peso_bruto_del_pedido_suma_los_de_las_lineas_con_articulo()
        {
            Ped_venta ped = Pedido();
            ped.Ped_venta_lineas.Single(x => x.Linea == 2).Articulo = new Articulo { Peso_bruto = 1.5m };

            DocumentosGenerator.ActualizaPesosBrutosLineasYTotal(ped);

            // The line weight is 1.5 × 10 = 15.
            Assert.Equal(15m, ped.Ped_venta_lineas.Single(x => x.Linea == 2).Peso_bruto);
            Assert.Null(ped.Ped_venta_lineas.Single(x => x.Linea == 3).Peso_bruto);
            // The header sums only the line weights that were set: 15.
            Assert.Equal(15m, ped.Peso_bruto);
        }
    }
}
