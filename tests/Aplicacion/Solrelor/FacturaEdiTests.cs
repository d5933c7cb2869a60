/*
 * These tests render the generator's sample invoice model in two formats. GeneradorFacturaEDIFACT
 * produces segment text and GeneradorFacturaConnect produces CRLF-separated fixed-width records.
 * Some tests alter the sample first to cover credit notes, installments and reserved characters.
 * Assertions compare whole segments, including the closing apostrophe, or fixed substrings of the
 * records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Solrelor.Seres.Generadores;
using Solrelor.Seres.LogicClass;
using Xunit;

namespace Tests.Aplicacion.Solrelor
{
    /// <summary>
    /// Factura electrónica de SERES: el modelo InvoicXml pasado a EDIFACT INVOIC y al formato
    /// plano de Connect, con la factura de ejemplo del propio generador.
    /// </summary>
    public class FacturaEdiTests
    {
        /// <summary>
        /// Splits on CRLF or LF and drops empty entries, so each element is one segment.
        /// </summary>
        private static List<string> Segmentos(string texto) =>
            texto.Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries).ToList();

        [Fact]
        public void Edifact_de_la_factura_de_ejemplo()
        {
            var xml = new GeneradorFacturaEDI().CrearFacturaEjemplo();

            // "REF1" is the interchange reference that the closing UNZ must echo.
            var segs = Segmentos(new GeneradorFacturaEDIFACT().Generar(xml, "REF1"));

            // Only the syntax identifier and the sender and receiver GLNs are checked. The rest of
            // UNB is left open.
            Assert.StartsWith("UNB+UNOC:3+8400000000011:14+8400000000028:14+", segs[0]);
            Assert.Equal("UNH+1+INVOIC:D:96A:UN:EAN008'", segs[1]);
            // Document code 380 for an invoice. The credit note test expects 381.
            Assert.Equal("BGM+380+2025001+9'", segs[2]);
            Assert.Contains("PAI+::42'", segs);
            Assert.Contains("TOD+3++DDP'", segs);
            // Línea: EAN, código del vendedor, cantidades, importe y precios.
            var lin = segs.IndexOf("LIN+1++8400000000042:EN'");
            Assert.Equal(new[] { "PIA+1+7560335:SA'", "IMD+F+M+:::VINO TINTO EJEMPLO'", "QTY+46:450:PCE'", "QTY+47:450:PCE'",
                "MOA+66:1026'", "PRI+AAA:2.28'", "PRI+AAB:2.28'" }, segs.Skip(lin + 1).Take(7));
            // El descuento de importe 0 de la línea no se escribe; los de cabecera sí.
            Assert.Equal(2, segs.Count(s => s.StartsWith("ALC+")));
            Assert.Contains("PCD+3:29'", segs);
            Assert.Contains("MOA+8:297.54'", segs);
            Assert.Contains("CNT+2:1'", segs);
            Assert.Contains("MOA+139:878.17'", segs);
            // UNT cuenta de UNH a UNT, ambos incluidos.
            var unt = segs.FindIndex(s => s.StartsWith("UNT+"));
            Assert.Equal($"UNT+{unt}+1'", segs[unt]);
            Assert.Equal("UNZ+1+REF1'", segs.Last());
        }

        [Fact]
        public void Edifact_de_un_abono_con_vencimientos_y_caracteres_reservados()
        {
            var xml = new GeneradorFacturaEDI().CrearFacturaEjemplo();
            xml.TypedEntityIdentification.EntityType = "CREDIT_NOTE";
            xml.TypedEntityIdentification.Remarks = "ABONO/RECTIFICATIVA";
            // The name contains "+" and an apostrophe, which are EDIFACT reserved characters. Each
            // is expected to be preceded by the release character "?".
            xml.Buyer.PartyName = "CAN PEP+FILLS'S";
            xml.PaymentTerms.PaymentInstrumentType = "PAYMENT_BANKGIRO";
            // Two installments, of 400 and 478.17.
            xml.PaymentTerms.Installments = new List<InstallmentDue>
            {
                new InstallmentDue { Date = "2025-11-30", Amount = new AmountWithCurrency { Value = 400 } },
                new InstallmentDue { Date = "2026-01-15", Amount = new AmountWithCurrency { Value = 478.17m } }
            };

            // No reference is given here, and UNZ is not checked.
            var segs = Segmentos(new GeneradorFacturaEDIFACT().Generar(xml));

            Assert.Equal("BGM+381+2025001+9'", segs[2]);
            Assert.Contains("FTX+AAK+++ABONO/RECTIFICATIVA'", segs);
            Assert.Contains("PAI+::14E'", segs);
            Assert.Contains(segs, s => s.StartsWith("NAD+BY+8400000000035::9++CAN PEP?+FILLS?'S+"));
            // Los plazos sustituyen al vencimiento único.
            Assert.Equal(2, segs.Count(s => s == "PAT+35'"));
            Assert.Contains("DTM+13:20251130:102'", segs);
            Assert.Contains("DTM+13:20260115:102'", segs);
            // The sample's single net payment date is not written once installments exist.
            Assert.DoesNotContain("DTM+13:20251231:102'", segs);
            // The last installment's amount is expected as MOA+23.
            Assert.Contains("MOA+23:478.17'", segs);
        }

        [Fact]
        public void Connect_de_la_factura_de_ejemplo()
        {
            var xml = new GeneradorFacturaEDI().CrearFacturaEjemplo();
            xml.PayableAmount.Amount.CurrencyISOcode = "EUR";

            var generador = new GeneradorFacturaConnect();
            // A fixed timestamp, expected as 202510140930 at offset 122 of the header record.
            var texto = generador.Generar(xml, "MSG1", new DateTime(2025, 10, 14, 9, 30, 0));

            Assert.Empty(generador.ListErrores);
            var registros = texto.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // The expected record order is one RECTL, one SINCC, nine SINCP, two SINCD and one
            // SINCL.
            Assert.Equal(new[] { "RECTL", "SINCC", "SINCP", "SINCP", "SINCP", "SINCP", "SINCP", "SINCP", "SINCP", "SINCP", "SINCP", "SINCD", "SINCD", "SINCL" },
                registros.Select(r => r.Substring(0, 5)));
            Assert.Equal("RECTL INVOIC8400000000011", registros[0].Substring(0, 25));
            Assert.Equal("202510140930", registros[0].Substring(122, 12));
            var cabecera = registros[1];
            // Offsets are zero-based: Substring(6, 6) is the padded document type field after
            // "SINCC ".
            Assert.Equal("380   ", cabecera.Substring(6, 6));
            Assert.Equal("2025001", cabecera.Substring(12, 17).Trim());
            // Campo 7: forma de pago EDI (transferencia).
            Assert.Equal("42", cabecera.Substring(59, 6).Trim());
            Assert.Equal("167311", cabecera.Substring(88, 17).Trim());
        }

        [Fact]
        public void Connect_con_un_solo_plazo_lleva_su_vencimiento_en_la_cabecera()
        {
            var xml = new GeneradorFacturaEDI().CrearFacturaEjemplo();
            xml.PayableAmount.Amount.CurrencyISOcode = "EUR";
            // A single installment replaces the sample's payment terms.
            xml.PaymentTerms.Installments = new List<InstallmentDue>
            {
                new InstallmentDue { Date = "2026-01-15", Amount = new AmountWithCurrency { Value = 878.17m } }
            };

            var generador = new GeneradorFacturaConnect();
            var registros = generador.Generar(xml, "MSG1").Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

            // Un único plazo no lleva SINCV: su fecha va en el campo 17 (posición 166) de SINCC,
            // no la del pago neto (2025-12-31).
            Assert.DoesNotContain(registros, r => r.StartsWith("SINCV"));
            Assert.Equal("20260115", registros[1].Substring(165, 8));
        }

        [Fact]
        public void Connect_rechaza_un_abono_sin_factura_rectificada()
        {
            var xml = new GeneradorFacturaEDI().CrearFacturaEjemplo();
            xml.PayableAmount.Amount.CurrencyISOcode = "EUR";
            // A credit note with no RectificadaNumero set.
            xml.TypedEntityIdentification.EntityType = "CREDIT_NOTE";

            var generador = new GeneradorFacturaConnect();

            // Connect generation returns null and records an error instead of producing text.
            Assert.Null(generador.Generar(xml, "MSG1"));
            Assert.Contains(generador.ListErrores, e => e.StartsWith("Es un abono y no tiene la factura rectificada"));
        }
    }
}
