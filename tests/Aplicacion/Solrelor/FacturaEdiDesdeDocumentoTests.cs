/*
 * These tests turn a saved sales invoice into the INVOIC model with
 * GeneradorFacturaEDI.CrearFacturaDesdeDtos. A local ServidorPrueba answers fixed JSON per route.
 * The constructor logs a UnitOfWork into it, stores the UnitOfWork in the static OAS.Uow and
 * refreshes the OAS master collections from those routes. xUnit builds a new instance for every
 * test, so this setup and Dispose run around each test. Each test builds a DocDto with Factura(),
 * varies it, and checks either the resulting model or the generator's ListErrores.
 */
using System;
using System.Linq;
using Aplicacion;
using BelteFen;
using MilaRo.DataModel.Repository;
using Solrelor.Seres.Generadores;
using Tests.MilaRo;
using Xunit;

namespace Tests.Aplicacion.Solrelor
{
    /// <summary>
    /// Una factura de venta guardada pasada al mensaje INVOIC: partes, forma de pago, líneas,
    /// impuestos y totales, con los maestros (empresa, persona, formas de pago, divisas, EAN)
    /// leídos del servicio REST de prueba.
    /// </summary>
    public class FacturaEdiDesdeDocumentoTests : IDisposable
    {
        /// <summary>
        /// The stub HTTP server. Its Responder maps a request path to a status code and body.
        /// </summary>
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly UnitOfWork _uow = new UnitOfWork();

        public FacturaEdiDesdeDocumentoTests()
        {
            // Any route not listed answers 404 with an empty body.
            _srv.Responder = p =>
            {
                switch (p.Ruta)
                {
                    case "Login": return (200, "{\"Error\":\"\",\"Token\":\"t1\"}");
                    // Company 1 supplies the seller's GLN, name and address. Its CIF_SII contains
                    // a dash and a dot, which the first test expects to be stripped.
                    case "Empresas": return (200, "[{\"Codigo\":1,\"Descripcion\":\"Coop\",\"Punto_operacional\":\"8400000000011\",\"CIF_SII\":\"F-1111111.1\",\"Razon_social_SII\":\"COOP EJEMPLO SCCL\",\"Direccion\":\"C/ Major 1\",\"Municipio\":\"Reus\",\"Codigo_postal\":\"43201\"}]");
                    // Payment form 3 has an EDI_forma_pago and form 4 has none. The last test
                    // relies on form 4 to make the generation fail.
                    case "Formas_de_pago": return (200, "[{\"Codigo\":3,\"Descripcion\":\"Transferencia\",\"EDI_forma_pago\":\"PAYMENT_TO_A_BANK_ACCOUNT\"},{\"Codigo\":4,\"Descripcion\":\"Recibo\"}]");
                    case "Divisas": return (200, "[{\"Codigo\":1,\"ISO4217\":\"EUR\"}]");
                    // The Personas tables also answer their columns and pks routes.
                    case "Personas/columns": return (200, "[\"Codigo\"]");
                    case "Personas/pks": return (200, "[\"Codigo\"]");
                    // Person C1 carries the separate GLNs that the first test expects on the
                    // buyer, the invoicee, the payer and the message destination, plus a
                    // department.
                    case "Personas": return (200, "[{\"Codigo\":\"C1\",\"Punto_operacional\":\"8400000000035\",\"Gln_factura\":\"8400000000042\",\"Gln_pagador\":\"8400000000059\",\"Gln_destino_mensaje\":\"8400000000028\",\"Gln_departamento\":\"D01\"}]");
                    case "PersonasEmpresas/columns": return (200, "[\"Fk_persona\",\"Fk_empresa\"]");
                    case "PersonasEmpresas/pks": return (200, "[\"Fk_persona\",\"Fk_empresa\"]");
                    // The name and tax identification used for the buyer come from this view.
                    case "V_PersonasNombre/view": return (200, "[{\"Codigo\":\"C1\",\"NombreCompleto\":\"CLIENT SA\",\"Identificacion\":\"B12345678\"}]");
                    // Only article A1 has a barcode.
                    case "Articulos_codigos_barras": return (200, "[{\"Fk_articulo\":\"A1\",\"Codigo\":\"8400000000066\",\"Tipo_codigo\":1}]");
                    // A2 and PORTES differ only in Fk_articulo_tipo. The last test expects PORTES
                    // to be accepted without a barcode while A2 is rejected.
                    case "ArticulosNombre/view": return (200, "[{\"Codigo\":\"A2\",\"Fk_articulo_tipo\":1},{\"Codigo\":\"PORTES\",\"Fk_articulo_tipo\":10}]");
                    default: return (404, "");
                }
            };
            // The session is opened first. The static OAS.Uow is then set and the master
            // collections are filled from the routes above.
            _uow.Login(_srv.UrlBase, "ana", "secreto");
            // OAS.Uow is process-wide state, which is why Dispose sets it back to null.
            OAS.Uow = _uow;
            OAS.colEmpresas.Refresh();
            OAS.colFormasPago.Refresh();
            OAS.colDivisas.Refresh();
            OAS.colPersonasNombre.Refresh();
            OAS.colArticulosCodigosBarras.Refresh();
            OAS.colArticulos.Refresh();
        }

        /// <summary>
        /// Clears the static reference before disposing the UnitOfWork and the server it talks to.
        /// </summary>
        public void Dispose()
        {
            OAS.Uow = null;
            _uow.Dispose();
            _srv.Dispose();
        }

        /// <summary>
        /// Builds an article line with no discounts and the same gross and net price. Importe_base
        /// is cantidad × precio and the VAT is 21 %. For example, 3 × 33.33 gives a base of 99.99
        /// and VAT of 20.9979.
        /// </summary>
        private static Doc_lineasDto Linea(short orden, string articulo, decimal cantidad, decimal precio)
        {
            return new Doc_lineasDto
            {
                Linea = orden,
                Orden = orden,
                Fk_articulo = articulo,
                Articulo_descripcion = "Article " + articulo,
                Cantidad = cantidad,
                Precio_bruto = precio,
                Precio_neto = precio,
                Importe_bruto = cantidad * precio,
                Importe_dto1 = 0,
                Importe_dto2 = 0,
                Importe_neto = cantidad * precio,
                Importe_base = cantidad * precio,
                Valor_iva = 21,
                Importe_iva = cantidad * precio * 0.21m
            };
        }

        /// <summary>
        /// Builds invoice A-15 of company 1 to person C1 with payment form 3, currency 1 and a
        /// total of 121. It holds a text line, one A1 line, one VAT row and one due date.
        /// </summary>
        private static DocDto Factura()
        {
            var fac = new DocDto
            {
                Serie = "A",
                Numero = 15,
                Fecha_hora = new DateTime(2025, 10, 14),
                Fk_empresa = 1,
                Codigo_persona = "C1",
                Forma_pago = 3,
                Divisa = 1,
                Su_referencia = "PED-9",
                Porte = "P",
                Total_factura = 121m
            };
            var texto = new Doc_lineasDto { Linea = 1, Orden = 1 };
            // A text line is expected to be left out of the EDI line items.
            texto.ConvierteEnTexto();
            fac.Docs_lineas.Add(texto);
            fac.Docs_lineas.Add(Linea(2, "A1", 3, 33.33m));
            // The VAT row gives 100 + 21 = 121. The first test expects the header base of 100
            // taken from here, not the 99.99 the line itself adds up to.
            fac.Docs_ivas.Add(new Doc_ivasDto { Importe_base = 100m, Importe_neto = 100m, Valor_iva = 21, Importe_iva = 21m, Importe_total = 121m });
            // A single due date is expected to become the net payment date.
            fac.Docs_vencimientos.Add(new Doc_vencimientosDto { fecha_vencimiento = new DateTime(2025, 11, 13), importe_vencimiento = 121m });
            return fac;
        }

        [Fact]
        public void Factura_con_sus_partes_lineas_e_impuestos()
        {
            var generador = new GeneradorFacturaEDI();

            var xml = generador.CrearFacturaDesdeDtos(Factura());

            Assert.Empty(generador.ListErrores);
            Assert.Equal("INVOICE", xml.TypedEntityIdentification.EntityType);
            Assert.Equal("A-15", xml.TypedEntityIdentification.EntityIdentification.UniqueCreatorIdentification);
            // The invoice date is written as yyyy-MM-dd.
            Assert.Equal("2025-10-14", xml.CreationDate);
            Assert.Equal("PAYMENT_TO_A_BANK_ACCOUNT", xml.PaymentTerms.PaymentInstrumentType);
            Assert.Equal("2025-11-13", xml.PaymentTerms.NetPayment.Date);
            Assert.Equal("EUR", xml.PaymentTerms.NetPayment.Amount.CurrencyISOcode);
            // Emisor y vendedor: la empresa; destino del mensaje, comprador, facturado y pagador: la persona.
            Assert.Equal("8400000000011", xml.Seller.Gln);
            // "F-1111111.1" loses its dash and dot.
            Assert.Equal("F11111111", xml.IssuerOfInvoice.VATregistrationNumber);
            Assert.Equal("COOP EJEMPLO SCCL", xml.IssuerOfInvoice.PartyName);
            Assert.Equal("8400000000028", xml.DestinoMensaje.Gln);
            Assert.Equal("8400000000035", xml.Buyer.Gln);
            Assert.Equal("CLIENT SA", xml.Buyer.PartyName);
            Assert.Equal("B12345678", xml.Buyer.VATregistrationNumber);
            Assert.Equal("D01", xml.Buyer.Department);
            Assert.Equal("8400000000042", xml.Invoicee.Gln);
            Assert.Equal("8400000000059", xml.Payer.Gln);
            // No ship-to party is expected.
            Assert.Null(xml.ShipParty);
            Assert.Equal("PED-9", xml.OrderNumber.Number);
            // Porte "P" is expected to give delivery terms DDP.
            Assert.Equal("DDP", xml.Transport.DeliveryConditions);
            // La línea de texto no va; la de artículo se numera 1 y su precio neto es importe / cantidad.
            var linea = xml.LineItems.Single();
            // Numbering starts at 1 because the text line does not count.
            Assert.Equal(1, linea.Number);
            Assert.Equal("8400000000066", linea.ItemID.Gtin);
            Assert.Equal("A1", linea.ItemID.AdditionalItemIdentification.Value);
            Assert.Equal(3, linea.Invoiced.Quantity.Value);
            // The net price is importe / cantidad: 99.99 / 3 = 33.33.
            Assert.Equal(33.33m, linea.NetPrice.Amount.Value);
            Assert.Equal("21", linea.VATTax.Percentage);
            Assert.Null(linea.RETax);
            // A line with zero discounts still has one allowance entry, whose Type is null.
            Assert.Null(linea.AllowanceCharges.Single().Type);
            Assert.Equal("21", xml.VATTaxes.Single().Percentage);
            Assert.Equal(21m, xml.TotaltaxAmount.Amount.Value);
            Assert.Equal(100m, xml.BaseAmount.Amount.Value);
            Assert.Equal(121m, xml.PayableAmount.Amount.Value);
        }

        [Fact]
        public void Abono_con_plazos_y_descuento_pronto_pago()
        {
            var fac = Factura();
            // A negative total makes the document a credit note. Dev_serie and Dev_numero name the
            // invoice it corrects, "A-9".
            fac.Total_factura = -121m;
            fac.Dev_serie = "A";
            fac.Dev_numero = "9";
            // A 2 prompt-payment discount with an amount of 2 on the VAT row is expected to give
            // one header allowance EAB of 2.
            fac.Dto_pp = 2;
            fac.Docs_ivas.Single().Imp_dto_pp = 2m;
            fac.Docs_vencimientos.Clear();
            fac.Docs_vencimientos.Add(new Doc_vencimientosDto { fecha_vencimiento = new DateTime(2025, 11, 13), importe_vencimiento = -60.5m });
            // Two due dates of −60.5 out of −121 are expected to become two installments of 50 %
            // each, and no single net payment.
            fac.Docs_vencimientos.Add(new Doc_vencimientosDto { fecha_vencimiento = new DateTime(2025, 12, 13), importe_vencimiento = -60.5m });

            var xml = new GeneradorFacturaEDI().CrearFacturaDesdeDtos(fac);

            Assert.Equal("CREDIT_NOTE", xml.TypedEntityIdentification.EntityType);
            Assert.Equal("ABONO/RECTIFICATIVA", xml.TypedEntityIdentification.Remarks);
            Assert.Equal("A-9", xml.RectificadaNumero);
            Assert.Null(xml.PaymentTerms.NetPayment);
            Assert.Equal(new[] { 50m, 50m }, xml.PaymentTerms.Installments.Select(i => i.PercentageOfPaymentDue));
            var dto = xml.AllowanceCharges.Single();
            Assert.Equal("EAB", dto.AllowanceOrChargeType);
            Assert.Equal(2m, dto.MonetaryAmountOrPercentage.AmountPerUnit.Value);
            Assert.Equal(2m, xml.AllowanceAmount.Amount.Value);
        }

        [Fact]
        public void Sin_ean_solo_pasan_los_servicios_y_sin_forma_de_pago_edi_no_hay_factura()
        {
            // The same generator is reused for three calls. Each error check uses Single, so
            // ListErrores must reflect only the latest call.
            var generador = new GeneradorFacturaEDI();
            var fac = Factura();
            // PORTES has no barcode, yet the invoice is still produced.
            fac.Docs_lineas.Add(Linea(3, "PORTES", 1, 5m));
            Assert.NotNull(generador.CrearFacturaDesdeDtos(fac));

            // A2 is added on top of PORTES. A2 has no barcode, so the whole invoice is refused.
            fac.Docs_lineas.Add(Linea(4, "A2", 1, 5m));
            Assert.Null(generador.CrearFacturaDesdeDtos(fac));
            // The message names the article, its description and the line number.
            Assert.Equal("El artículo A2 - Article A2 de la línea 4 no tiene código de barras EAN13 definido.", generador.ListErrores.Single());

            var sinEdi = Factura();
            // Payment form 4 has no EDI mapping, which also yields no invoice.
            sinEdi.Forma_pago = 4;
            Assert.Null(generador.CrearFacturaDesdeDtos(sinEdi));
            Assert.StartsWith("La forma de pago 4-Recibo no tiene definida una forma de pago EDI", generador.ListErrores.Single());
        }
    }
}
