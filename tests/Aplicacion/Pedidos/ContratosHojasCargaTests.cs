/*
 * Checks two conversions. ContratosVentaModel.RefrescaTarifa asks
 * Articulos/GetPrecioArticuloClienteTarifa for the price of the line's article for the contract's
 * customer, tariff and quantity. It copies that price into the gross, tariff and retail prices,
 * and clears the line discounts when the tariff excludes them. HojasCargaModel.AlbaranesDesdeHoja
 * builds sales delivery notes from a load sheet, one for each order the sheet loads from, carrying
 * the quantities and lots recorded on the sheet.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Aplicacion;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Pedidos
{
    /// <summary>
    /// El contrato de venta (ContratosVentaModel) con el precio de su tarifa, y la hoja de carga
    /// (HojasCargaModel) convertida en albaranes de venta.
    /// </summary>
    public class ContratosHojasCargaTests
    {
        [Fact]
        public void La_linea_del_contrato_toma_el_precio_de_la_tarifa_y_pierde_los_descuentos_si_la_tarifa_los_excluye()
        {
            using (var sesion = new SesionPrueba())
            {
                OAS.ParametrosGenerales = new ParametrosDto();
                // The canned answer flags VAT included and no discounts. The line therefore ends
                // with 12.5 in all three prices and loses its 10 and 5 discounts.
                sesion.Tablas["Articulos/GetPrecioArticuloClienteTarifa"] = JsonSerializer.Serialize(
                    new PrecioTarifa { Precio = 12.5m, TarifaIvaIncluido = true, Tarifa_sin_descuentos = true });
                var model = new ContratosVentaModel();
                model.NuevoDato();
                model.Entitat.Codigo_persona = "C1";
                model.Entitat.Tarifa = 2;
                var lin = new Contratos_venta_lineas { Fk_articulo = "A1", Cantidad = 4m, Valor_dto1 = 10m, Valor_dto2 = 5m };

                Assert.True(model.RefrescaTarifa(lin));

                Assert.Equal((12.5m, 12.5m, 12.5m, true), (lin.Precio_bruto, lin.Precio_tarifa, lin.PVP, lin.Tarifa_iva_incluido));
                Assert.Equal((0m, 0m), (lin.Valor_dto1, lin.Valor_dto2));
                // The request body is read back case-insensitively to confirm that it carried
                // article A1, customer C1, tariff 2 and quantity 4.
                var pedido = JsonSerializer.Deserialize<GetPrecioArticuloClienteTarifaDto>(
                    sesion.Servidor.Recibidas.Single(p => p.Ruta == "Articulos/GetPrecioArticuloClienteTarifa").Cuerpo,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                Assert.Equal(("A1", "C1", (byte?)2, (decimal?)4m), (pedido.Articulo, pedido.Cliente, pedido.Tarifa, pedido.Cantidad));
            }
        }

        [Fact]
        public void La_hoja_de_carga_da_un_albaran_por_pedido_con_lo_cargado_y_los_lotes_de_la_hoja()
        {
            var ped = new Ped_venta { Serie = "PV", Numero = 8, Fk_centro = 1 };
            // Order 8 has a text line, an article line that the sheet does not load, and a line
            // loaded twice. Order 9 has nothing on the sheet, so it yields no delivery note, and
            // only one note results.
            var texto = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 1, Tipo_linea = 1, Articulo_descripcion = "Nota" };
            var noCargada = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 2, Fk_articulo = "A1", Cantidad = 10m };
            var cargada = new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 8, Linea = 3, Fk_articulo = "A2", Cantidad = 50m };
            cargada.Ped_venta_lineas_lotes.Add(new Ped_venta_lineas_lotes { Id = Guid.NewGuid(), fk_Id_linea = cargada.Id, Lote = "L1", Almacen = "01", Cantidad = 50m });
            ped.Ped_venta_lineas.Add(texto);
            ped.Ped_venta_lineas.Add(noCargada);
            ped.Ped_venta_lineas.Add(cargada);
            var otro = new Ped_venta { Serie = "PV", Numero = 9, Fk_centro = 1 };
            otro.Ped_venta_lineas.Add(new Ped_venta_lineas { Id = Guid.NewGuid(), Serie = "PV", Numero = 9, Linea = 1, Fk_articulo = "A1", Cantidad = 3m });

            var hoja = new Hoja_carga_cabecera { Id = Guid.NewGuid(), Serie = "HC", Numero = 4 };
            // Both sheet lines point at the loaded order line, with 20 and 5 units from lots L7
            // and L8 in warehouse 02.
            hoja.Hoja_carga_linea.Add(new Hoja_carga_linea { Id = Guid.NewGuid(), Serie_pedido = "PV", Numero_pedido = 8, Fk_linea_ped_asociado = cargada.Id, Cantidad = 20m, Lote = "L7", Fk_almacen = "02" });
            hoja.Hoja_carga_linea.Add(new Hoja_carga_linea { Id = Guid.NewGuid(), Serie_pedido = "PV", Numero_pedido = 8, Fk_linea_ped_asociado = cargada.Id, Cantidad = 5m, Lote = "L8", Fk_almacen = "02" });

            List<Alb_venta> albs = HojasCargaModel.AlbaranesDesdeHoja(hoja, new[] { ped, otro }, "AV");

            var alb = Assert.Single(albs);
            Assert.Equal(new short[] { 1, 3 }, alb.Alb_venta_lineas.Select(x => x.Linea).ToArray());
            var l = alb.Alb_venta_lineas.Single(x => x.Linea == 3);
            // The quantity is the sheet total 20 + 5 = 25, not the 50 ordered. The note takes
            // series AV, and Id_doc_asociado links back to the order line.
            Assert.Equal(("AV", 25m, cargada.Id), (l.Serie, l.Cantidad.Value, l.Id_doc_asociado.Value));
            // The lots come from the sheet, so the order's own lot L1 of 50 units is replaced by
            // L7 and L8. Each lot is tied to the new line through fk_Id_linea.
            Assert.Equal(new[] { ("L7", "02", 20m), ("L8", "02", 5m) },
                l.Alb_venta_lineas_lotes.Select(x => (x.Lote, x.Almacen, x.Cantidad)).ToArray());
            Assert.All(l.Alb_venta_lineas_lotes, x => Assert.Equal(l.Id, x.fk_Id_linea));
        }
    }
}
