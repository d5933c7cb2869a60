/*
 * Turns a billing pattern into a sales invoice with DocModel against a SesionPrueba. The pattern
 * is mapped to a DocDto with Mapster's MC_Docs configuration and copied with CopiaDelDoc.
 * PreparaFacturaDesdePatron then sets the series, number, date, company and payment method. The
 * session serves customer C1, a null early-payment discount for company 2 and one address marked
 * as the usual fiscal address, which the invoice is expected to take.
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
    /// Facturación periódica (FacturacionPeriodicaModel.GeneraFacturas): el paso que no necesita WPF, la factura de venta que
    /// DocModel prepara con el documento copiado de un patrón, contra el servidor de prueba.
    /// </summary>
    public class FacturacionPeriodicaTests
    {
        [Fact]
        public void El_patron_pasa_a_factura_de_venta_con_la_serie_el_numero_la_forma_de_pago_y_la_direccion_fiscal_del_cliente()
        {
            var idLinea = Guid.NewGuid();
            // The pattern line has a surcharge value of 1.4 and its own id, so the test can check
            // that the invoice line gets a new id.
            var patron = new PatronFacturarDto { Codigo = 5, Serie = "P", Numero = 5, Codigo_cliente = "C1", Forma_pago = 1, Fk_centro = 1,
                Patron_lineas = new[] { new Patron_lineasFacturarDto { Id = idLinea, Serie = "P", Numero = 5, Linea = 1, Articulo = "A1", Cantidad = 2m, Valor_recar = 1.4m } } };
            var fiscal = Guid.NewGuid();

            using (var sesion = new SesionPrueba())
            {
                sesion.Tablas["Personas/pks"] = "[\"Codigo\"]";
                sesion.Tablas["Personas/columns"] = "[\"Codigo\"]";
                sesion.Tablas["Personas"] = JsonSerializer.Serialize(new[] { new PersonasDto { Codigo = "C1", Cliente = true } });
                // The early-payment discount lookup for company 2 answers null.
                sesion.Tablas["PersonasEmpresas/ResolverDescuentoPpVenta/2"] = "null";
                sesion.Tablas["PersonasDirecciones/GetAllByCodPersona/False"] = JsonSerializer.Serialize(new[] { new Personas_direccionesDto { Codigo = fiscal, Fiscal_habitual = true } });

                var modelo = new DocModel();
                modelo.doc = modelo.CopiaDelDoc(patron.Adapt<DocDto>(MapsterConfigClass.MC_Docs));
                // The arguments give series F, number 120, company 2 and payment method 3; the
                // assertions below find them in the invoice's fields.
                modelo.PreparaFacturaDesdePatron("F", 120, new DateTime(2024, 3, 1), 2, false, 3);

                DocDto doc = modelo.doc;
                Assert.Equal((TipoDoc.Facturas_venta, "F", 120L, "C1", 2, 3), (doc.Tipo, doc.Serie, doc.Numero, doc.Codigo_persona, doc.Fk_empresa.Value, doc.Forma_pago.Value));
                Assert.Equal(ProblemaDireccionFiscal.Ninguno, modelo.ProblemaDireccionFiscal);
                Assert.Equal(fiscal, doc.Codigo_direccion_fiscal);
                Doc_lineasDto linea = doc.Docs_lineas.Single();
                Assert.Equal(("A1", 2m, 1.4m, "F", 120L), (linea.Fk_articulo, linea.Cantidad.Value, linea.Valor_recargo.Value, linea.Serie, linea.Numero));
                Assert.NotEqual(idLinea, linea.Id);
            }
        }
    }
}
