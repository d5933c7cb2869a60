/*
 * Saves a sales invoice as a pattern with DocModel.GuardarPatron and reads back the pattern body
 * the fake server received. It then feeds that body through the same steps periodic invoicing
 * uses: Mapster mapping, CopiaDelDoc and PreparaFacturaDesdePatron. The invoice lines, their lots
 * and the VAT surcharge are expected to come back unchanged.
 */
using System;
using System.Linq;
using System.Text.Json;
using Aplicacion;
using BelteFen;
using Mapster;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Facturacion
{
    /// <summary>
    /// Guardar como patrón (botón btnPatron, DocModel.GuardarPatron): el patrón que llega al servidor de prueba, leído por la
    /// preparación de la facturación periódica, vuelve a dar la factura con las mismas líneas.
    /// </summary>
    public class GuardarPatronTests
    {
        /// <summary>
        /// Reads the received request body regardless of property-name casing.
        /// </summary>
        private static readonly JsonSerializerOptions SinMayusculas = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };

        [Fact]
        public void La_factura_guardada_como_patron_vuelve_de_la_facturacion_periodica_con_las_mismas_lineas()
        {
            var factura = new DocDto { Tipo = TipoDoc.Facturas_venta, Serie = "F", Numero = 100, Codigo_persona = "C1", Forma_pago = 1 };
            var l1 = new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "F", Numero = 100, Linea = 1, Fk_articulo = "A1", Cantidad = 2m, Precio_bruto = 3m, Valor_recargo = 1.4m };
            l1.Docs_lineas_lotes.Add(new Doc_lineas_lotesDto { Id = Guid.NewGuid(), fk_Id_linea = l1.Id, Almacen = "AL", Lote = "L1", Cantidad = 2m });
            factura.Docs_lineas.Add(l1);
            factura.Docs_lineas.Add(new Doc_lineasDto { Id = Guid.NewGuid(), Serie = "F", Numero = 100, Linea = 2, Fk_articulo = "A2", Cantidad = 1m, Precio_bruto = 5m });
            // VAT line with a surcharge value of 1.4 and a surcharge amount of 0.15, checked again
            // at the end.
            factura.Docs_ivas.Add(new Doc_ivasDto { Id = Guid.NewGuid(), Serie = "F", Numero = 100, Codigo_iva = 1, Importe_base = 11m, Valor_recargo = 1.4m, Importe_recargo = 0.15m });

            using (var sesion = new SesionPrueba())
            {
                // The save route answers 7.
                sesion.Tablas["Patron/guardarconlineas"] = "7";
                sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
                sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
                sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "C1", Cliente = true } });
                sesion.Tablas["PersonasEmpresas/ResolverDescuentoPpVenta/2"] = "null";
                sesion.Tablas["PersonasDirecciones/GetAllByCodPersona/False"] = JsonSerializer.Serialize(new[] { new Personas_direccionesDto { Codigo = Guid.NewGuid(), Fiscal_habitual = true } });

                var modelo = new DocModel { doc = factura };
                // Start of period, no end, and quarterly periodicity sent as its short value.
                Assert.True(modelo.GuardarPatron(new DateTime(2024, 1, 1), null, (short)global::Globales.PeriodicidadPatronEnum.Trimestral).Ok);

                PatronFacturarDto patron = JsonSerializer.Deserialize<PatronFacturarDto>(sesion.Servidor.Recibidas.Single(p => p.Ruta == "Patron/guardarconlineas").Cuerpo, SinMayusculas);
                // The pattern is sent with Codigo 0, and the quarterly periodicity arrives as 3.
                Assert.Equal((0L, "F", "C1", new DateTime(2024, 1, 1), (short?)3), (patron.Codigo, patron.Serie, patron.Codigo_cliente, patron.Fecha_inicio_periodo.Value, patron.Periodicidad));
                // Pattern lines carry new ids instead of the invoice line ids.
                Assert.DoesNotContain(patron.Patron_lineas, l => l.Id == l1.Id);

                var periodica = new DocModel();
                periodica.doc = periodica.CopiaDelDoc(patron.Adapt<DocDto>(MapsterConfigClass.MC_Docs));
                periodica.PreparaFacturaDesdePatron("F", 120, new DateTime(2024, 4, 1), 2, false, null);

                // Projects each document's lines, ordered by Linea, to number, article, quantity,
                // price, surcharge and a joined warehouse/lot/quantity string, so both documents
                // compare by value.
                Func<DocDto, object> lineas = d => d.Docs_lineas.OrderBy(l => l.Linea).Select(l => (l.Linea, l.Fk_articulo, l.Cantidad, l.Precio_bruto, l.Valor_recargo,
                    string.Join(",", l.Docs_lineas_lotes.Select(x => x.Almacen + "/" + x.Lote + "/" + x.Cantidad)))).ToList();
                Assert.Equal(lineas(factura), lineas(periodica.doc));
                Assert.Equal((1.4m, 0.15m), (periodica.doc.Docs_ivas.Single().Valor_recargo.Value, periodica.doc.Docs_ivas.Single().Importe_recargo.Value));
            }
        }
    }
}
