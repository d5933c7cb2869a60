/*
 * Checks the line rules that the document screen asks of DocModel and OAS, each against a
 * SesionPrueba whose Tablas hold the canned JSON answer per route. Helpers build matching pairs:
 * AlbaranConKit with SesionConKitK1 for kit expansion, FacturaConLineas with SesionConTarifa for
 * rate recalculation, and AlbaranConLineaCambiada with SesionConArticuloNuevo for an article
 * change. OAS collections are refreshed after their tables are set, so the cached lists match the
 * session. The VAT-flag test restores OAS.ParametrosGenerales in a finally block. The
 * pondering-error test clears LiteralManager.LiteralList before and after it runs, because both
 * are static state shared across tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Aplicacion;
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using Globales;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Documentos
{
    /// <summary>
    /// Las reglas de líneas que la pantalla de documentos pide al motor (BelteFen.DocModel) y a OAS: los componentes de kit siguen
    /// a su línea, el recálculo de tarifa de las líneas, la marca de IVA incluido de la tarifa, el cambio de artículo en una línea,
    /// el lote automático de compras y la ponderación del precio del documento guardado.
    /// </summary>
    public class ReglasLineasDocumentoTests
    {
        /// <summary>
        /// Request bodies sent to the server are read back with case-insensitive property names, so
        /// the assertions do not depend on the casing the client serializes.
        /// </summary>
        private static readonly JsonSerializerOptions SinMayusculas = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        private static DocModel AlbaranConKit(out Doc_lineasDto kit, out Doc_lineasDto h1, out Doc_lineasDto x9)
        {
            var modelo = new DocModel { doc = new DocDto { Tipo = TipoDoc.Albaranes_venta, Serie = "AV", Numero = 5 } };
            kit = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 1, Orden = 1, Fk_articulo = "K1", Cantidad = 3m };
            h1 = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 2, Orden = 2, Fk_articulo = "H1", Fk_articulo_kit = "K1", Linea_kit = 1, Cantidad = 2m };
            x9 = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 3, Orden = 3, Fk_articulo = "X9", Fk_articulo_kit = "K1", Linea_kit = 1, Cantidad = 1m };
            modelo.doc.Docs_lineas.Add(kit);
            modelo.doc.Docs_lineas.Add(h1);
            modelo.doc.Docs_lineas.Add(x9);
            return modelo;
        }

        /// <summary>
        /// Kit sheet K1 has one component, H1, at 2 units per kit, and K1 is marked as a kit in the
        /// article view; both caches are refreshed so OAS reads these tables. The caller disposes
        /// the returned session.
        /// </summary>
        private static SesionPrueba SesionConKitK1()
        {
            var sesion = new SesionPrueba();
            sesion.Tablas["ArticulosKits"] = JsonSerializer.Serialize(new[] { new Articulos_kitsDto { Articulo_kit = "K1", Articulo_hijo = "H1", Unidades = 2m } });
            sesion.Tablas["ArticulosNombre/view"] = JsonSerializer.Serialize(new[] { new ArticulosNombreDto { Codigo = "K1", Articulo_kit = true } });
            OAS.colArticulosKits.Refresh();
            OAS.colArticulos.Refresh();
            return sesion;
        }

        [Fact]
        public void Los_componentes_del_kit_siguen_a_su_linea_con_las_unidades_de_la_ficha_por_la_cantidad()
        {
            using (SesionConKitK1())
            {
                DocModel modelo = AlbaranConKit(out Doc_lineasDto kit, out Doc_lineasDto h1, out Doc_lineasDto x9);

                // true asks for the kit breakdown; the returned list holds the components left
                // under the kit.
                List<Doc_lineasDto> componentes = modelo.SincronizaKit(kit, true);

                Assert.True(kit.EsCabeceraKit);
                Assert.True(kit.No_inventariable);
                Assert.Same(h1, componentes.Single());
                // The sheet gives 2 units per kit, and the kit quantity is 3, so H1 becomes 2 × 3
                // = 6, replacing its previous 2.
                Assert.Equal(6m, h1.Cantidad);
                Assert.DoesNotContain(x9, modelo.doc.Docs_lineas);          // Ya no es de la ficha.
                // The kit validation reports no problem after the sync.
                Assert.Empty(new ValidacionKits(true).Valida(modelo.doc));  // El documento cuadra con la ficha al guardar.
            }
        }

        [Fact]
        public void El_componente_que_falta_se_crea_tras_el_kit_a_precio_cero_como_promocion()
        {
            using (var sesion = SesionConKitK1())
            {
                // Replaces the sheet with two components. H2 has no line in the document yet and
                // carries a sheet price of 7.
                sesion.Tablas["ArticulosKits"] = JsonSerializer.Serialize(new[]
                {
                    new Articulos_kitsDto { Articulo_kit = "K1", Articulo_hijo = "H1", Unidades = 2m },
                    new Articulos_kitsDto { Articulo_kit = "K1", Articulo_hijo = "H2", Unidades = 1m, Precio = 7m },
                });
                // Article data used to fill the new line, including H2's description.
                sesion.Tablas["Articulos/DatosParaDocumento"] = JsonSerializer.Serialize(new RespuestaArticulosParaDocumento
                {
                    Articulos = { new ArticuloDocDto { Codigo = "K1" }, new ArticuloDocDto { Codigo = "H1" }, new ArticuloDocDto { Codigo = "H2", Descripcion = "Tapón" } },
                });
                // An empty invoice series table, refreshed together with the kits.
                sesion.Tablas["Series_facturas_venta"] = "[]";
                OAS.colArticulosKits.Refresh();
                OAS.colSeriesFacturasVenta.Refresh();
                DocModel modelo = AlbaranConKit(out Doc_lineasDto kit, out _, out _);

                Doc_lineasDto h2 = modelo.SincronizaKit(kit, true).Single(c => c.Fk_articulo == "H2");

                Assert.Contains(h2, modelo.doc.Docs_lineas);
                Assert.Equal(((short)3, (short?)1, "K1", 3m), (h2.Linea, h2.Linea_kit, h2.Fk_articulo_kit, h2.Cantidad.Value));
                // It takes the article description and is marked as a promotion; its gross price
                // is 0, not the sheet price of 7.
                Assert.Equal(("Tapón", true, 0m), (h2.Articulo_descripcion, h2.Promocion, h2.Precio_bruto.Value));
                Assert.Empty(new ValidacionKits(true).Valida(modelo.doc));
            }
        }

        [Fact]
        public void Sin_desglose_de_kits_el_kit_se_queda_sin_componentes()
        {
            using (SesionConKitK1())
            {
                DocModel modelo = AlbaranConKit(out Doc_lineasDto kit, out _, out _);

                // false asks for no breakdown: no components are returned, and the H1 and X9 lines
                // are removed, so only the kit line is left.
                Assert.Empty(modelo.SincronizaKit(kit, false));

                Assert.Same(kit, modelo.doc.Docs_lineas.Single());
                Assert.True(kit.EsCabeceraKit);
                // Validation with the same false setting finds nothing to report.
                Assert.Empty(new ValidacionKits(false).Valida(modelo.doc));
            }
        }

        /// <summary>
        /// Session for rate recalculation: two articles, a rate price of 12.5 for every price
        /// request, customer C1 and an empty VAT table.
        /// </summary>
        private static SesionPrueba SesionConTarifa()
        {
            var sesion = new SesionPrueba();
            sesion.Tablas["Articulos/DatosParaDocumento"] = JsonSerializer.Serialize(new RespuestaArticulosParaDocumento
            {
                Articulos = { new ArticuloDocDto { Codigo = "A1", Descripcion = "Uno" }, new ArticuloDocDto { Codigo = "A2", Descripcion = "Dos" } },
            });
            sesion.Tablas["Articulos/GetPrecioArticuloClienteTarifa"] = JsonSerializer.Serialize(new PrecioTarifa { Precio = 12.5m });
            sesion.Tablas["V_PersonasNombre/view"] = JsonSerializer.Serialize(new[] { new V_PersonasNombreDto { Codigo = "C1" } });
            sesion.Tablas["Ivas"] = "[]";
            // Wraps the session's responder. Any route starting with the discount prefix is
            // answered with 200 and an empty JSON object, and every other route goes to the
            // original responder.
            var responder = sesion.Servidor.Responder;
            sesion.Servidor.Responder = p => p.Ruta.StartsWith("Articulos/GetDescuentoArticuloCliente/") ? (200, "{}") : responder(p);
            OAS.colPersonasNombre.Refresh();
            OAS.colIvasEntidad.Refresh();
            return sesion;
        }

        /// <summary>
        /// Invoice with rate 2 for the given person and four lines: A1 at 9 with quantity 2, a
        /// promotional A1 at 4, A2 with no price, and a text line (Tipo_linea 1) with no article.
        /// </summary>
        private static DocModel FacturaConLineas(string persona, out Doc_lineasDto a1, out Doc_lineasDto promocion)
        {
            var modelo = new DocModel { doc = new DocDto { Tipo = TipoDoc.Facturas_venta, Serie = "FV", Numero = 1, Codigo_persona = persona, Tarifa = 2, Fecha_hora = DateTime.Today } };
            a1 = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 1, Fk_articulo = "A1", Cantidad = 2m, Precio_bruto = 9m, Codigo_iva = 1 };
            promocion = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 2, Fk_articulo = "A1", Cantidad = 1m, Precio_bruto = 4m, Promocion = true, Codigo_iva = 1 };
            modelo.doc.Docs_lineas.Add(a1);
            modelo.doc.Docs_lineas.Add(promocion);
            modelo.doc.Docs_lineas.Add(new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 3, Fk_articulo = "A2", Cantidad = 1m, Codigo_iva = 1 });
            modelo.doc.Docs_lineas.Add(new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 4, Tipo_linea = 1, Observaciones = "Texto" });
            return modelo;
        }

        [Fact]
        public void El_recalculo_de_tarifa_pone_el_precio_de_la_tarifa_del_documento_a_las_lineas_salvo_promociones()
        {
            using (var sesion = SesionConTarifa())
            {
                DocModel modelo = FacturaConLineas("C1", out Doc_lineasDto a1, out Doc_lineasDto promocion);

                // The count of 2 matches the two rate-price requests asserted below; A1 is one of
                // the recalculated lines, and the promotion keeps its price.
                Assert.Equal(2, modelo.RecalculaTarifaLineas());

                Assert.Equal((12.5m, 12.5m), (a1.Precio_bruto.Value, a1.Precio_tarifa.Value));
                // The gross amount follows the new price: 2 × 12.5 = 25.
                Assert.Equal(25m, a1.Importe_bruto);
                Assert.Equal(4m, promocion.Precio_bruto);
                // Collects the body of each rate-price request the fake server received.
                List<GetPrecioArticuloClienteTarifaDto> pedidos = sesion.Servidor.Recibidas.Where(p => p.Ruta == "Articulos/GetPrecioArticuloClienteTarifa")
                    .Select(p => JsonSerializer.Deserialize<GetPrecioArticuloClienteTarifaDto>(p.Cuerpo, SinMayusculas)).ToList();
                Assert.Equal(2, pedidos.Count);
                // Every request carries the document's person C1 and rate 2.
                Assert.All(pedidos, p => Assert.Equal(("C1", (byte?)2), (p.Cliente, p.Tarifa)));
            }
        }

        [Fact]
        public void Sin_persona_no_se_recalcula_ninguna_linea()
        {
            using (var sesion = SesionConTarifa())
            {
                // Same lines, but the document has no person.
                DocModel modelo = FacturaConLineas(null, out Doc_lineasDto a1, out _);

                Assert.Equal(0, modelo.RecalculaTarifaLineas());

                Assert.Equal(9m, a1.Precio_bruto);
                // No rate-price request reaches the server.
                Assert.DoesNotContain(sesion.Servidor.Recibidas, p => p.Ruta == "Articulos/GetPrecioArticuloClienteTarifa");
            }
        }

        [Fact]
        public void La_marca_de_iva_incluido_es_la_de_la_tarifa_del_documento_en_su_lado()
        {
            // Parameters: sales rate 3 includes VAT, and purchase rate 1 does not.
            OAS.ParametrosGenerales = new ParametrosDto { Tarifa3_iva_incluido = true, Tarifa1_compra_iva_incluido = false };
            try
            {
                var venta = new DocModel { doc = new DocDto { Tipo = TipoDoc.Facturas_venta, Tarifa = 3 } };
                var compra = new DocModel { doc = new DocDto { Tipo = TipoDoc.Facturas_compra, Tarifa = 1, Tarifa_iva_incluido = true } };
                // A document with no rate, but with the flag already set by hand.
                var sinTarifa = new DocModel { doc = new DocDto { Tipo = TipoDoc.Facturas_venta, Tarifa_iva_incluido = true } };

                venta.AplicaMarcaIvaDeTarifa();
                compra.AplicaMarcaIvaDeTarifa();
                sinTarifa.AplicaMarcaIvaDeTarifa();

                Assert.True(venta.doc.Tarifa_iva_incluido);
                // The purchase document's flag was true; it becomes false from the parameter for
                // purchase rate 1.
                Assert.False(compra.doc.Tarifa_iva_incluido);
                Assert.True(sinTarifa.doc.Tarifa_iva_incluido);             // Sin tarifa, la marca es la tecleada.
            }
            finally
            {
                // ParametrosGenerales is static, so it is reset to keep these flags out of other
                // tests.
                OAS.ParametrosGenerales = null;
            }
        }

        /// <summary>
        /// Delivery note with one B2 line that already has a description, price 9, first discount 5
        /// and an account, so the test can see which of them the article change replaces.
        /// </summary>
        private static DocModel AlbaranConLineaCambiada(out Doc_lineasDto linea)
        {
            var modelo = new DocModel { doc = new DocDto { Tipo = TipoDoc.Albaranes_venta, Serie = "AV", Numero = 9 } };
            linea = new Doc_lineasDto { Id = Guid.NewGuid(), Linea = 1, Fk_articulo = "B2", Articulo_descripcion = "Anterior", Cantidad = 2m,
                Precio_bruto = 9m, Valor_dto1 = 5m, Fk_cuenta_contable = "70000001" };
            modelo.doc.Docs_lineas.Add(linea);
            return modelo;
        }

        /// <summary>
        /// The article data answers B2 with the description "Nuevo"; the invoice series table is
        /// empty and refreshed.
        /// </summary>
        private static SesionPrueba SesionConArticuloNuevo()
        {
            var sesion = new SesionPrueba();
            sesion.Tablas["Articulos/DatosParaDocumento"] = JsonSerializer.Serialize(new RespuestaArticulosParaDocumento
            {
                Articulos = { new ArticuloDocDto { Codigo = "B2", Descripcion = "Nuevo" } },
            });
            sesion.Tablas["Series_facturas_venta"] = "[]";
            OAS.colSeriesFacturasVenta.Refresh();
            return sesion;
        }

        [Fact]
        public void Al_cambiar_el_articulo_la_linea_limpia_precio_descuentos_y_cuenta_y_toma_los_del_nuevo()
        {
            using (SesionConArticuloNuevo())
            {
                DocModel modelo = AlbaranConLineaCambiada(out Doc_lineasDto linea);

                // false discards the line's previous price, discount and account.
                Assert.True(modelo.CambioArticuloEnLineaExistente(linea, false).Ok);

                Assert.Equal("Nuevo", linea.Articulo_descripcion);
                Assert.Equal(0m, linea.Precio_bruto.GetValueOrDefault());   // Sin persona no hay tarifa que lo dé.
                Assert.Equal(0m, linea.Valor_dto1.GetValueOrDefault());
                Assert.Null(linea.Fk_cuenta_contable);                      // La ficha nueva no tiene cuenta de ventas.
            }
        }

        [Fact]
        public void Conservando_los_datos_la_linea_solo_toma_la_ficha_y_la_descripcion_del_articulo_nuevo()
        {
            using (SesionConArticuloNuevo())
            {
                DocModel modelo = AlbaranConLineaCambiada(out Doc_lineasDto linea);

                // true keeps the price, the discount and the account, and updates only the article
                // record and its description.
                Assert.True(modelo.CambioArticuloEnLineaExistente(linea, true).Ok);

                Assert.Equal(("Nuevo", "B2"), (linea.Articulo_descripcion, linea.ArticuloEty.Codigo));
                Assert.Equal((9m, 5m, "70000001"), (linea.Precio_bruto.Value, linea.Valor_dto1.Value, linea.Fk_cuenta_contable));
            }
        }

        [Fact]
        public void El_lote_automatico_de_compras_sigue_el_formato_de_los_parametros_y_el_manual_no_se_propone()
        {
            using (var sesion = new SesionPrueba())
            {
                // A1 uses automatic lot selection for purchases and M1 uses manual selection; both
                // have usual warehouse 01.
                sesion.Tablas["ArticulosNombre/view"] = JsonSerializer.Serialize(new[]
                {
                    new ArticulosNombreDto { Codigo = "A1", Seleccion_lotes_compras = (byte)TipoSeleccionLotesComprasEnum.Automatica, Almacen_habitual = "01" },
                    new ArticulosNombreDto { Codigo = "M1", Seleccion_lotes_compras = (byte)TipoSeleccionLotesComprasEnum.Manual, Almacen_habitual = "01" },
                });
                OAS.colArticulos.Refresh();
                // Automatic entry lots are enabled, formatted as series and number.
                OAS.ParametrosGenerales = new ParametrosDto { Lote_automatico_entradas = true, Formato_lote_entradas = (byte)FormatoLoteAutomaticoEnum.SerieNumero };

                // With series "A" and number "15", the lot comes out as "A/15" in A1's usual
                // warehouse, with the whole quantity of 30.
                LineaLoteGenerica lote = OAS.LoteAutomaticoCompras(1, "A", "15", "A1", new DateTime(2026, 8, 5), 30m);

                Assert.Equal(("A/15", "01", 30m), (lote.Lote, lote.Almacen, lote.Cantidad));
                // The manual article gets no proposed lot.
                Assert.Null(OAS.LoteAutomaticoCompras(1, "A", "15", "M1", new DateTime(2026, 8, 5), 30m));
            }
        }

        [Fact]
        public void La_ponderacion_pide_al_servidor_la_del_documento_guardado()
        {
            using (var sesion = new SesionPrueba())
            {
                // The pondering route answers with an ApiResp that has no error.
                sesion.Tablas["Movimientos/PonderarDocumento"] = JsonSerializer.Serialize(new ApiResp());

                // The call returns true and sends the document's type, series and number.
                Assert.True(OAS.PonderaPrecioDocumento(new SerieNumero { SerieTipoDoc = "AC", Serie = "A", Numero = 7 }));

                // Reads back the one body sent to the pondering route.
                SerieNumero enviado = JsonSerializer.Deserialize<SerieNumero>(sesion.Servidor.Recibidas.Single(p => p.Ruta == "Movimientos/PonderarDocumento").Cuerpo, SinMayusculas);
                Assert.Equal(("AC", "A", 7L), (enviado.SerieTipoDoc, enviado.Serie, enviado.Numero));
            }
        }

        [Fact]
        public void Si_el_servidor_no_pondera_sus_mensajes_quedan_en_la_lista()
        {
            // LiteralList is static; it is cleared so the assertion below sees only this test's
            // message.
            LiteralManager.LiteralList.Clear();
            using (var sesion = new SesionPrueba())
            {
                // The server answers with Error set and one error message.
                sesion.Tablas["Movimientos/PonderarDocumento"] = JsonSerializer.Serialize(new ApiResp
                {
                    Error = true,
                    LiteralList = new List<Literal> { new Literal("Sin movimientos del documento", TypeLiteralEnum.Error) },
                });

                // An error answer makes the call return false.
                Assert.False(OAS.PonderaPrecioDocumento(new SerieNumero { SerieTipoDoc = "AV", Serie = "A", Numero = 8 }));
                Assert.False(OAS.PonderaPrecioDocumento(new SerieNumero { Serie = "A", Numero = 8 }));   // Sin tipo no se pide.

                // Only the first call reaches the server; the one without SerieTipoDoc sends
                // nothing.
                Assert.Single(sesion.Servidor.Recibidas, p => p.Ruta == "Movimientos/PonderarDocumento");
                // The server's message ends up in the shared LiteralList.
                Assert.Contains(LiteralManager.LiteralList, l => l.LiteralMessage == "Sin movimientos del documento");
            }
            // Cleared again so the message does not carry over into other tests.
            LiteralManager.LiteralList.Clear();
        }
    }
}
