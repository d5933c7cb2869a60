/*
 * Exercises document conversion end to end against a test session: a sales order is loaded through
 * DocModel.Cargar from canned server answers, then converted with ConversorDocumentos to each
 * destination that DestinosDe returns. The session's Tablas map request routes to the JSON the
 * fake server answers with. OAS.ParametrosGenerales supplies the destination series, so it is set
 * before Cargar and Convertir run. A second test checks that MotivoNoConvertible and Convertir
 * refuse an invoice for a customer marked No_facturar but allow a delivery note, and a third
 * checks the next step SiguienteEnCadena gives for each document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Globales;
using Aplicacion;
using Aplicacion.Model;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Documentos
{
    /// <summary>
    /// La conversión de un documento guardado, como la hace la ventana de documentos al pulsar un
    /// botón de «Convertir a»: se carga del servidor (DocModel.Cargar) y se convierte a cada tipo
    /// que admite (ConversorDocumentos.Convertir; la tabla es también la del perfil del tipo).
    /// </summary>
    public class ConversionDocumentosTests
    {
        [Fact]
        public void El_pedido_de_venta_se_convierte_en_cada_destino_con_lo_pendiente_y_la_serie_del_destino()
        {
            // Two lines with known ids, so the line-state answer below can mark one as fully
            // served (pending 0) and leave the other with 3 of its 8 units pending.
            var servida = Guid.NewGuid();
            var pendiente = Guid.NewGuid();
            var pedido = new DocDto { Id = Guid.NewGuid(), Tipo = TipoDoc.Pedidos_venta, Serie = "PV", Numero = 7, Fecha_hora = DateTime.Today, Codigo_persona = "C1", Fk_centro = 1 };
            pedido.Docs_lineas.Add(new Doc_lineasDto { Id = servida, Serie = "PV", Numero = 7, Linea = 1, Fk_articulo = "A1", Cantidad = 5m });
            pedido.Docs_lineas.Add(new Doc_lineasDto { Id = pendiente, Serie = "PV", Numero = 7, Linea = 2, Fk_articulo = "A2", Cantidad = 8m });

            using (var sesion = new SesionPrueba())
            {
                // GetDoc answers with an ApiResp that wraps the serialized order, so the order is
                // serialized twice: once inside JsonObject and once as part of the whole answer.
                sesion.Tablas["Docs/GetDoc"] = JsonSerializer.Serialize(new ApiResp { JsonObject = JsonSerializer.Serialize(pedido) });
                // Pending quantities by line id; the destinations that continue the order use
                // them, which is why the delivery note and the invoice each end up with a single
                // line of 3.
                sesion.Tablas["OperacionesEspeciales/V_DocLinEstados_GetByIds"] = JsonSerializer.Serialize(new[]
                {
                    new V_DocLinEstadosDto { Id = servida, Cantidad_pendiente = 0m },
                    new V_DocLinEstadosDto { Id = pendiente, Cantidad_pendiente = 3m },
                });
                // Personas is served as a keyed table, with pks and columns naming Codigo. C1 is
                // flagged both as customer and as supplier, since the destinations include sales
                // and purchase documents.
                sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
                sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
                sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "C1", Cliente = true, Proveedor = true } });
                sesion.Tablas["PersonasDirecciones/GetAllByCodPersona/False"] = "[]";
                // Destination series come from the general parameters; AV, FV and PC are asserted
                // below as the series of each converted document.
                OAS.ParametrosGenerales = new ParametrosDto { Serie_alb_venta = "AV", Serie_facturas_venta = "FV", Serie_ped_compra = "PC" };

                var modelo = new DocModel();
                Assert.True(modelo.Cargar(TipoDoc.Pedidos_venta, "PV", 7).Ok);
                // Converts the loaded document once per destination, keyed by destination type;
                // the next assertion compares the keys with the expected destination list.
                var convertidos = ConversorDocumentos.DestinosDe(TipoDoc.Pedidos_venta).ToDictionary(d => d, d => ConversorDocumentos.Convertir(modelo.doc, d));

                Assert.Equal(new[] { TipoDoc.Albaranes_venta, TipoDoc.Facturas_venta, TipoDoc.Pedidos_compra }, convertidos.Keys.ToArray());
                // The converted delivery note carries the destination series AV and number 0.
                Assert.Equal(("AV", 0L), (convertidos[TipoDoc.Albaranes_venta].Serie, convertidos[TipoDoc.Albaranes_venta].Numero));
                Assert.Equal("FV", convertidos[TipoDoc.Facturas_venta].Serie);
                Assert.Equal("PC", convertidos[TipoDoc.Pedidos_compra].Serie);
                // Albarán y factura continúan el pedido: solo lo pendiente. El pedido de compra lo copia entero.
                Assert.Equal(new decimal?[] { 3m }, convertidos[TipoDoc.Albaranes_venta].Docs_lineas.Select(l => l.Cantidad));
                Assert.Equal(new decimal?[] { 3m }, convertidos[TipoDoc.Facturas_venta].Docs_lineas.Select(l => l.Cantidad));
                Assert.Equal(new decimal?[] { 5m, 8m }, convertidos[TipoDoc.Pedidos_compra].Docs_lineas.Select(l => l.Cantidad));
                // Every converted document has the Tipo of the destination it was converted to.
                Assert.All(convertidos, c => Assert.Equal(c.Key, c.Value.Tipo));
            }
        }

        [Fact]
        public void El_pedido_de_un_cliente_No_facturar_pasa_a_albaran_pero_no_a_factura()
        {
            // The order is built in memory, and only the Personas table is served, because the
            // check needs only the customer record.
            var pedido = new DocDto { Id = Guid.NewGuid(), Tipo = TipoDoc.Pedidos_venta, Serie = "PV", Numero = 7, Codigo_persona = "C1" };
            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
                sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
                // No_facturar on C1 is the only difference from an ordinary customer.
                sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "C1", Cliente = true, No_facturar = true } });

                // A non-null reason blocks the invoice and a null reason allows the delivery note;
                // Convertir returns null for the blocked destination.
                Assert.NotNull(ConversorDocumentos.MotivoNoConvertible(pedido, TipoDoc.Facturas_venta));
                Assert.Null(ConversorDocumentos.MotivoNoConvertible(pedido, TipoDoc.Albaranes_venta));
                Assert.Null(ConversorDocumentos.Convertir(pedido, TipoDoc.Facturas_venta));
            }
        }

        [Fact]
        public void El_boton_PedAlbFac_lleva_cada_documento_al_siguiente_de_su_cadena()
        {
            // Sales chain: quote, order, delivery note, invoice. Purchase chain: delivery note,
            // invoice. A sales invoice and a load sheet have no next step, so the result is null.
            Assert.Equal(TipoDocumentoEnum.PedidoVenta, ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.PresupuestoVenta));
            Assert.Equal(TipoDocumentoEnum.AlbaranVenta, ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.PedidoVenta));
            Assert.Equal(TipoDocumentoEnum.FacturaVenta, ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.AlbaranVenta));
            Assert.Equal(TipoDocumentoEnum.FacturaCompra, ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.AlbaranCompra));
            Assert.Null(ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.FacturaVenta));
            Assert.Null(ConversorDocumentos.SiguienteEnCadena(TipoDocumentoEnum.HojaCarga));
        }
    }
}
