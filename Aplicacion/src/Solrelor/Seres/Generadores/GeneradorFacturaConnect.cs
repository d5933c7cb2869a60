/*
 * Turns one invoice or credit-note model into a plain text message of fixed-layout records for
 * Connect, or returns null and leaves the reasons in ListErrores. Generar first runs Validar,
 * which collects every missing or over-long value rather than stopping at the first. Only when
 * that list is empty does it build the records in a fixed order: one RECTL header, one SINCC
 * invoice record, the SINCP parties, SINCV due dates, SINCD header charges, each SINCL line
 * followed by its SINCE charges, and SINCI taxes. Each record comes from a RegistroConnect filled
 * against one of the static field tables at the end of the class. ListErrores is the state shared
 * by Generar, Validar and ComprobarLongitud, and each call to Generar clears it.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Solrelor.Seres.LogicClass;

namespace Solrelor.Seres.Generadores
{
    /// <summary>
    /// Traduce el modelo de la factura al formato plano posicional de Connect.
    /// </summary>
    /// <remarks>
    /// Genera un mensaje INVOIC completo por factura.
    /// </remarks>
    public class GeneradorFacturaConnect
    {
        /// <summary>
        /// Returns the whole message as one string, or null when validation fails or an
        /// InvalidOperationException is raised while building it. The ahora value, when given,
        /// replaces DateTime.Now in the RECTL timestamp, so the output no longer depends on the
        /// clock.
        /// </summary>
        public string Generar(InvoicXml xml, string idMensaje, DateTime? ahora = null)
        {
            // Errors from a previous call must not survive, because Validar decides success by
            // whether this list is empty.
            ListErrores.Clear();

            // Validar dereferences xml directly, so a null model is not turned into an error
            // message.
            if (!Validar(xml, idMensaje))
                return null;

            try
            {
                var lineas = new List<string>();
                // The same credit-note test is repeated in Validar, and both must agree so that
                // the fields checked there are the ones written here.
                var esAbono = xml.TypedEntityIdentification?.EntityType == "CREDIT_NOTE";
                var n = xml.TypedEntityIdentification?.EntityIdentification?.UniqueCreatorIdentification;
                var moneda = xml.PayableAmount?.Amount?.CurrencyISOcode;

                // RECTL — cabecera del mensaje
                lineas.Add(new RegistroConnect("RECTL", RECTL)
                    .Texto(2, "INVOIC")
                    .Texto(3, xml.Seller?.Gln)
                    .Texto(4, xml.DestinoMensaje?.Gln)
                    .Texto(5, idMensaje)
                    .Texto(6, (ahora ?? DateTime.Now).ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture))
                    .Componer());

                // SINCC — datos de la factura
                var plazos = xml.PaymentTerms?.Installments;
                // With more than one installment, SINCC field 17 stays empty and each due date
                // goes into its own SINCV record. Otherwise field 17 takes the first installment's
                // date, falling back to NetPayment's date when there are no installments or the
                // first one has no date.
                var variosPlazos = plazos != null && plazos.Count > 1;
                // Adds up the quota of every tax except those qualified "IRP". For example, quotas
                // of 21.00 and 5.20 plus an IRP of 15.00 give 26.20 in field 21.
                var totalRecargos = xml.ImpuestosConnect
                    .Where(i => i.Calificador != "IRP")
                    .Sum(i => i.Cuota);

                // Uses the same non-empty Type filter as the SINCD loop, so field 25 totals
                // exactly the amounts listed there. A charge with no amount counts as 0.
                var totalCargosDescuentos = (xml.AllowanceCharges ?? new List<AllowanceCharge>())
                    .Where(a => !string.IsNullOrEmpty(a.Type))
                    .Sum(a => a.MonetaryAmountOrPercentage?.AmountPerUnit?.Value ?? 0);

                // The document code is "381" for a credit note and "380" otherwise, following the
                // UN/EDIFACT document name codes. Dates go through AFecha, so a date that does not
                // match the expected pattern is written as empty rather than failing.
                var cabecera = new RegistroConnect("SINCC", SINCC)
                    .Texto(2, esAbono ? "381" : "380")
                    .Texto(3, n)
                    .Texto(4, "9")
                    .Fecha(5, AFecha(xml.CreationDate))
                    .Fecha(6, AFecha(xml.DeliveryNote?.Date))
                    .Texto(7, InvoiceValues.PaymentInstrument.CodigoEdi(xml.PaymentTerms?.PaymentInstrumentType, "14E"))
                    .Texto(10, xml.OrderNumber?.Number)
                    .Texto(11, xml.DeliveryNote?.Number)
                    .Texto(16, moneda)
                    .Numero(18, xml.TotalAmount?.Amount?.Value ?? 0)
                    .Numero(19, xml.BaseAmount?.Amount?.Value ?? 0)
                    .Numero(20, xml.ImporteBrutoTotal)
                    .Numero(21, totalRecargos)
                    .Numero(22, xml.PayableAmount?.Amount?.Value ?? 0);

                // Si hay varios plazos, el vencimiento se lleva en SINCV
                // y aqui se deja en blanco.
                if (!variosPlazos)
                    cabecera.Fecha(17, AFecha(plazos?.FirstOrDefault()?.Date ?? xml.PaymentTerms?.NetPayment?.Date));

                // Signed amounts cancel before the absolute value is taken. For example, -10 and
                // +4 sum to -6, which is written as 6. Field 25 is left empty when the total is
                // exactly zero.
                if (totalCargosDescuentos != 0)
                    cabecera.Numero(25, Math.Abs(totalCargosDescuentos));

                // Field 31 is filled only when something was withheld.
                if (xml.ImporteRetenido != 0)
                    cabecera.Numero(31, xml.ImporteRetenido);

                // Only credit notes carry the reference to the rectified invoice. Validar has
                // already required RectificadaNumero in this case.
                if (esAbono)
                    cabecera.Texto(9, "02")
                        .Texto(12, "IV")
                        .Texto(13, xml.RectificadaNumero)
                        .Fecha(33, xml.RectificadaFecha);

                lineas.Add(cabecera.Componer());

                // SINCP — partes
                AnadirParte(lineas, "SU", xml.IssuerOfInvoice, conDatos: true);
                // The issuer is written twice, once with qualifier SU and once with II, and both
                // copies carry full details.
                AnadirParte(lineas, "II", xml.IssuerOfInvoice, conDatos: true);
                // Validar requires non-blank GLNs for Seller and DestinoMensaje, so the MS and MR
                // records appear in every message that reaches this point. These two records carry
                // only the GLN.
                AnadirParte(lineas, "MS", xml.Seller, conDatos: false);
                AnadirParte(lineas, "MR", xml.DestinoMensaje, conDatos: false);
                // The remaining parties are optional. AnadirParte writes nothing for a party that
                // is null or has a blank GLN.
                AnadirParte(lineas, "BY", xml.Buyer, conDatos: true);
                AnadirParte(lineas, "IV", xml.Invoicee, conDatos: true);
                AnadirParte(lineas, "DP", xml.ShipParty, conDatos: true);
                AnadirParte(lineas, "PR", xml.Payer, conDatos: false);
                AnadirParte(lineas, "PE", xml.Payee, conDatos: false);

                // SINCV — vencimientos, uno por plazo
                if (variosPlazos)
                {
                    // Numbering starts at 1 and follows the order of the installment list. A
                    // missing amount is written as 0.
                    var numero = 1;
                    foreach (var plazo in plazos)
                    {
                        lineas.Add(new RegistroConnect("SINCV", SINCV)
                            .Numero(2, numero++)
                            .Fecha(3, AFecha(plazo.Date))
                            .Numero(4, plazo.Amount?.Value ?? 0)
                            .Componer());
                    }
                }

                // SINCD — cargos y descuentos de cabecera
                var numCargo = 1;
                // Header charges without a Type are dropped here, and these records are numbered
                // 1, 2, 3 and so on after filtering, so gaps in the source list do not show up in
                // the numbering.
                var cargos = (xml.AllowanceCharges ?? new List<AllowanceCharge>())
                    .Where(a => !string.IsNullOrEmpty(a.Type)).ToList();

                foreach (var cargo in cargos)
                {
                    lineas.Add(new RegistroConnect("SINCD", SINCD)
                        .Numero(2, numCargo++)
                        .Texto(3, "A")
                        .Texto(4, cargo.Sequence)
                        .Numero(5, cargo.MonetaryAmountOrPercentage?.PercentagePerUnit)
                        .Numero(6, cargo.MonetaryAmountOrPercentage?.AmountPerUnit?.Value)
                        .Texto(9, cargo.AllowanceOrChargeType)
                        .Componer());
                }

                // SINCL — lineas
                foreach (var linea in xml.LineItems ?? new List<LineItem>())
                {
                    // The same description text fills field 4 and field 45. The table gives field
                    // 4 a second argument of 35 and field 45 one of 140.
                    var texto = linea.Description?.Description?.Text;

                    var registroLinea = new RegistroConnect("SINCL", SINCL)
                        .Numero(2, linea.Number)
                        .Texto(3, linea.ItemID?.Gtin)
                        .Texto(4, texto)
                        .Texto(5, linea.TipoArticulo)
                        .Texto(6, linea.ItemID?.AdditionalItemIdentification?.Value)
                        .Texto(10, linea.Lote)
                        .Numero(11, linea.Invoiced?.Quantity?.Value ?? 0)
                        .Numero(16, linea.LineItemAmount?.Amount?.Value ?? 0)
                        .Numero(17, linea.GrossPrice?.Amount?.Value ?? 0)
                        .Numero(18, linea.NetPrice?.Amount?.Value ?? 0)
                        .Texto(20, "VAT")
                        .Numero(21, AImporte(linea.VATTax?.Percentage))
                        .Numero(22, linea.VATTax?.TaxAmount?.Amount?.Value ?? 0)
                        .Numero(32, linea.ImporteBruto)
                        .Texto(45, texto);

                    // El recargo de equivalencia va asociado a la linea
                    if (linea.RETax != null)
                    {
                        // Fields 23 and 24 are written only when the line has an
                        // equivalence-surcharge tax. Otherwise they stay empty rather than zero.
                        registroLinea.Numero(23, linea.PorcentajeRecargo)
                            .Numero(24, linea.RETax.TaxAmount?.Amount?.Value ?? 0);
                    }

                    lineas.Add(registroLinea.Componer());

                    // Charge numbering restarts at 1 for every line, and each line's SINCE records
                    // come right after its SINCL record.
                    var numLinea = 1;
                    var cargosLinea = (linea.AllowanceCharges ?? new List<AllowanceCharge>())
                        .Where(a => !string.IsNullOrEmpty(a.Type)).ToList();

                    foreach (var cargo in cargosLinea)
                    {
                        lineas.Add(new RegistroConnect("SINCE", SINCE)
                            .Numero(2, numLinea++)
                            .Texto(3, "A")
                            .Texto(4, cargo.Sequence)
                            .Numero(5, cargo.MonetaryAmountOrPercentage?.PercentagePerUnit)
                            .Numero(6, cargo.MonetaryAmountOrPercentage?.AmountPerUnit?.Value)
                            .Texto(9, cargo.AllowanceOrChargeType)
                            .Componer());
                    }
                }

                // SINCI — impuestos a nivel de factura
                var numImp = 1;
                // Every tax is listed here, IRP included, even though IRP is left out of the SINCC
                // field 21 total.
                foreach (var imp in xml.ImpuestosConnect)
                {
                    lineas.Add(new RegistroConnect("SINCI", SINCI)
                        .Numero(2, numImp++)
                        .Texto(3, imp.Calificador)
                        .Numero(4, imp.Porcentaje)
                        .Numero(5, imp.Cuota)
                        .Numero(6, imp.Base)
                        .Componer());
                }

                // Every record, the last one included, ends with CR LF.
                var sb = new StringBuilder();
                foreach (var linea in lineas)
                    sb.Append(linea).Append("\r\n");

                return sb.ToString();
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is turned into an error message here. Any other
                // exception reaches the caller, and ListErrores may then still hold nothing.
                ListErrores.Add(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Appends one SINCP record for a party identified by its trimmed GLN. When conDatos is
        /// true, it also writes the name, street, city, postcode, VAT number and department.
        /// </summary>
        private static void AnadirParte(List<string> lineas, string calificador, Party parte, bool conDatos)
        {
            // Skipping, rather than failing, is what makes the optional parties optional. Required
            // parties are enforced in Validar instead.
            if (parte == null || string.IsNullOrWhiteSpace(parte.Gln))
                return;

            var registro = new RegistroConnect("SINCP", SINCP)
                .Texto(2, calificador)
                .Texto(3, parte.Gln.Trim())
                .Texto(4, "9");

            // Parties called with conDatos false end up with only the qualifier, the GLN and the
            // fixed "9" in field 4.
            if (conDatos)
            {
                registro
                    .Texto(5, parte.PartyName)
                    .Texto(10, parte.StreetAndNumber)
                    .Texto(14, parte.CityName)
                    .Texto(16, parte.Postcode)
                    .Texto(18, parte.VATregistrationNumber)
                    .Texto(21, parte.Department);
            }

            lineas.Add(registro.Componer());
        }

        /// <summary>
        /// Comprueba los datos obligatorios y las longitudes maximas que admite Connect.
        /// </summary>
        private bool Validar(InvoicXml xml, string idMensaje)
        {
            var esAbono = xml.TypedEntityIdentification?.EntityType == "CREDIT_NOTE";
            var n = xml.TypedEntityIdentification?.EntityIdentification?.UniqueCreatorIdentification;

            // Each check adds its own message instead of returning early, so the caller sees every
            // problem at once.
            if (string.IsNullOrWhiteSpace(idMensaje))
                ListErrores.Add("Falta el identificador del mensaje.");

            if (string.IsNullOrWhiteSpace(xml.Seller?.Gln))
                ListErrores.Add("La empresa no tiene punto operacional (GLN emisor).");

            if (string.IsNullOrWhiteSpace(xml.DestinoMensaje?.Gln))
                ListErrores.Add("El cliente no tiene GLN de destino del mensaje (buzón EDI).");

            if (string.IsNullOrWhiteSpace(xml.PayableAmount?.Amount?.CurrencyISOcode))
                ListErrores.Add("La factura no tiene moneda.");

            if (string.IsNullOrWhiteSpace(xml.PaymentTerms?.PaymentInstrumentType))
                ListErrores.Add("La factura no tiene forma de pago EDI.");

            // The invoice number is only length-checked here. A missing number adds no message,
            // because ComprobarLongitud skips empty values.
            ComprobarLongitud(n, 17, "El número de factura");

            // A credit note needs the rectified invoice number, while an ordinary invoice needs
            // both the customer order and the delivery note.
            if (esAbono)
            {
                if (string.IsNullOrWhiteSpace(xml.RectificadaNumero))
                {
                    ListErrores.Add(
                        "Es un abono y no tiene la factura rectificada "
                        + "(serie y número de devolución).");
                }

                // When RectificadaNumero is missing, only the message above is added, since the
                // length check ignores empty values.
                ComprobarLongitud(xml.RectificadaNumero, 17, "El número de la factura rectificada");
            }
            else
            {
                if (string.IsNullOrWhiteSpace(xml.OrderNumber?.Number))
                    ListErrores.Add("No tiene el pedido del cliente («Su referencia»).");

                if (string.IsNullOrWhiteSpace(xml.DeliveryNote?.Number))
                    ListErrores.Add("No tiene albarán asociado.");
            }

            // The order and delivery-note lengths are checked for credit notes as well, since
            // Generar writes these values in both cases.
            ComprobarLongitud(xml.OrderNumber?.Number, 17, "El pedido del cliente («Su referencia»)");
            ComprobarLongitud(xml.DeliveryNote?.Number, 17, "El número de albarán");

            // The line limit is 15 characters, against 17 for the header references. For example,
            // a 16-character item code is reported, while the same value as an order number would
            // pass.
            foreach (var linea in xml.LineItems ?? new List<LineItem>())
            {
                ComprobarLongitud(linea.ItemID?.Gtin, 15, $"El EAN de la línea {linea.Number}");
                ComprobarLongitud(linea.ItemID?.AdditionalItemIdentification?.Value, 15, $"El código de artículo de la línea {linea.Number}");
            }

            // Success means no message was added here. ListErrores was cleared by Generar just
            // before this call.
            return ListErrores.Count == 0;
        }

        /// <summary>
        /// Adds a message only when the trimmed value is longer than maximo. A null, empty or
        /// whitespace-only value never triggers it, and a value of exactly maximo characters
        /// passes.
        /// </summary>
        private void ComprobarLongitud(string valor, int maximo, string que)
        {
            // Surrounding spaces don't count towards the limit. The message shows the trimmed
            // value.
            if (!string.IsNullOrEmpty(valor) && valor.Trim().Length > maximo)
                ListErrores.Add($"{que} ({valor.Trim()}) pasa de {maximo} caracteres, que es lo que admite Connect.");
        }

        /// <summary>
        /// Accepts only the exact year-month-day pattern with dashes, read with the invariant
        /// culture. A blank string, a value with slashes or one with a time part yields null
        /// instead of an exception.
        /// </summary>
        private static DateTime? AFecha(string fecha)
        {
            if (string.IsNullOrWhiteSpace(fecha))
                return null;

            return DateTime.TryParseExact(fecha, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var f) ? f : (DateTime?)null;
        }

        /// <summary>
        /// Parses a percentage text with invariant culture, so a value such as "21.00" becomes
        /// 21.00. A blank or unparsable value gives null, and field 21 of SINCL is then filled from
        /// that null.
        /// </summary>
        private static decimal? AImporte(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor))
                return null;

            return decimal.TryParse(valor, NumberStyles.Any,
                CultureInfo.InvariantCulture, out var i) ? i : (decimal?)null;
        }

        /// <summary>
        /// Holds the messages from the latest Generar call. It is read-only as a reference, but its
        /// contents are cleared and refilled on each call.
        /// </summary>
        public List<string> ListErrores { get; } = new List<string>();

        /// <summary>
        /// A single-byte Latin-1 encoding, so characters outside that set cannot be represented in
        /// text encoded with it.
        /// </summary>
        public static readonly Encoding Codificacion = Encoding.GetEncoding("iso-8859-1");

        /// <summary>
        /// In every table entry, the third argument equals the previous entry's third argument plus
        /// its second. Here that gives 1+6=7, 7+6=13, 13+35=48, 48+35=83 and 83+40=123, so changing
        /// any second argument shifts every later field.
        /// </summary>
        private static readonly CampoConnect[] RECTL =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.C(2, 6, 7), CampoConnect.C(3, 35, 13),
            CampoConnect.C(4, 35, 48), CampoConnect.C(5, 40, 83), CampoConnect.C(6, 12, 123)
        };

        /// <summary>
        /// The first argument of each entry is the field number used in the Texto, Numero and Fecha
        /// calls on the SINCC record. Fields 8, 14, 15, 23, 24, 26 to 30, 32 and 34 are listed here
        /// but never filled by Generar.
        /// </summary>
        private static readonly CampoConnect[] SINCC =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.C(2, 6, 7), CampoConnect.C(3, 17, 13),
            CampoConnect.C(4, 6, 30), CampoConnect.N(5, 8, 36, 0), CampoConnect.C(6, 16, 44),
            CampoConnect.C(7, 6, 60), CampoConnect.C(8, 3, 66), CampoConnect.C(9, 3, 69),
            CampoConnect.C(10, 17, 72), CampoConnect.C(11, 17, 89), CampoConnect.C(12, 3, 106),
            CampoConnect.C(13, 17, 109), CampoConnect.C(14, 17, 126), CampoConnect.C(15, 17, 143),
            CampoConnect.C(16, 6, 160), CampoConnect.N(17, 8, 166, 0), CampoConnect.N(18, 18, 174, 3),
            CampoConnect.N(19, 18, 192, 3), CampoConnect.N(20, 18, 210, 3), CampoConnect.N(21, 18, 228, 3),
            CampoConnect.N(22, 18, 246, 3), CampoConnect.N(23, 18, 264, 3), CampoConnect.N(24, 18, 282, 3),
            CampoConnect.N(25, 18, 300, 3), CampoConnect.C(26, 16, 318), CampoConnect.N(27, 8, 334, 0),
            CampoConnect.C(28, 12, 342), CampoConnect.C(29, 17, 354), CampoConnect.C(30, 35, 371),
            CampoConnect.N(31, 18, 406, 3), CampoConnect.C(32, 3, 424), CampoConnect.N(33, 8, 427, 0),
            CampoConnect.N(34, 8, 435, 0)
        };

        /// <summary>
        /// AnadirParte fills only fields 2, 3, 4, 5, 10, 14, 16, 18 and 21 of this layout. Field
        /// 26's second argument of 70 is the one that breaks the run of 35s.
        /// </summary>
        private static readonly CampoConnect[] SINCP =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.C(2, 3, 7), CampoConnect.C(3, 17, 10),
            CampoConnect.C(4, 3, 27), CampoConnect.C(5, 35, 30), CampoConnect.C(6, 35, 65),
            CampoConnect.C(7, 35, 100), CampoConnect.C(8, 35, 135), CampoConnect.C(9, 35, 170),
            CampoConnect.C(10, 35, 205), CampoConnect.C(11, 35, 240), CampoConnect.C(12, 35, 275),
            CampoConnect.C(13, 35, 310), CampoConnect.C(14, 35, 345), CampoConnect.C(15, 9, 380),
            CampoConnect.C(16, 9, 389), CampoConnect.C(17, 3, 398), CampoConnect.C(18, 35, 401),
            CampoConnect.C(19, 35, 436), CampoConnect.C(20, 3, 471), CampoConnect.C(21, 17, 474),
            CampoConnect.C(22, 35, 491), CampoConnect.C(23, 35, 526), CampoConnect.C(24, 35, 561),
            CampoConnect.C(25, 35, 596), CampoConnect.C(26, 70, 631), CampoConnect.C(27, 35, 701),
            CampoConnect.C(28, 3, 736), CampoConnect.C(29, 35, 739)
        };

        /// <summary>
        /// One SINCV record per installment uses fields 2 to 4, in the same order as the calls in
        /// Generar.
        /// </summary>
        private static readonly CampoConnect[] SINCV =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.N(2, 6, 7, 0), CampoConnect.N(3, 8, 13, 0),
            CampoConnect.N(4, 18, 21, 3)
        };

        /// <summary>
        /// SINCD and SINCE share their first twelve entries, and both loops fill the same fields 2
        /// to 6 and 9.
        /// </summary>
        private static readonly CampoConnect[] SINCD =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.N(2, 2, 7, 0), CampoConnect.C(3, 1, 9),
            CampoConnect.C(4, 3, 10), CampoConnect.N(5, 9, 13, 4), CampoConnect.N(6, 18, 22, 3),
            CampoConnect.N(7, 18, 40, 3), CampoConnect.N(8, 16, 58, 3), CampoConnect.C(9, 6, 74),
            CampoConnect.N(10, 19, 80, 3), CampoConnect.C(11, 6, 99), CampoConnect.C(12, 35, 105)
        };

        /// <summary>
        /// The largest layout here. Generar fills about a third of its fields, and field 45's
        /// second argument of 140 is followed by a start of 578+140=718.
        /// </summary>
        private static readonly CampoConnect[] SINCL =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.N(2, 6, 7, 0), CampoConnect.C(3, 15, 13),
            CampoConnect.C(4, 35, 28), CampoConnect.C(5, 1, 63), CampoConnect.C(6, 15, 64),
            CampoConnect.C(7, 15, 79), CampoConnect.C(8, 15, 94), CampoConnect.C(9, 15, 109),
            CampoConnect.C(10, 15, 124), CampoConnect.N(11, 16, 139, 3), CampoConnect.N(12, 16, 155, 3),
            CampoConnect.C(13, 6, 171), CampoConnect.N(14, 16, 177, 3), CampoConnect.N(15, 16, 193, 3),
            CampoConnect.N(16, 18, 209, 3), CampoConnect.N(17, 16, 227, 4), CampoConnect.N(18, 16, 243, 4),
            CampoConnect.C(19, 6, 259), CampoConnect.C(20, 6, 265), CampoConnect.N(21, 6, 271, 2),
            CampoConnect.N(22, 18, 277, 3), CampoConnect.N(23, 6, 295, 2), CampoConnect.N(24, 18, 301, 3),
            CampoConnect.C(25, 6, 319), CampoConnect.N(26, 6, 325, 2), CampoConnect.N(27, 18, 331, 3),
            CampoConnect.C(28, 17, 349), CampoConnect.C(29, 17, 366), CampoConnect.N(30, 8, 383, 0),
            CampoConnect.C(31, 7, 391), CampoConnect.N(32, 18, 398, 3), CampoConnect.N(33, 6, 416, 0),
            CampoConnect.N(34, 6, 422, 0), CampoConnect.N(35, 10, 428, 3), CampoConnect.C(36, 15, 438),
            CampoConnect.C(37, 15, 453), CampoConnect.C(38, 35, 468), CampoConnect.C(39, 17, 503),
            CampoConnect.N(40, 6, 520, 0), CampoConnect.N(41, 8, 526, 0), CampoConnect.N(42, 8, 534, 0),
            CampoConnect.N(43, 18, 542, 3), CampoConnect.N(44, 18, 560, 3), CampoConnect.C(45, 140, 578),
            CampoConnect.N(46, 18, 718, 3), CampoConnect.C(47, 3, 736), CampoConnect.N(48, 16, 739, 3),
            CampoConnect.C(49, 35, 755), CampoConnect.C(50, 3, 790)
        };

        /// <summary>
        /// Identical to SINCD except for an extra field 13 starting at 105+35=140.
        /// </summary>
        private static readonly CampoConnect[] SINCE =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.N(2, 2, 7, 0), CampoConnect.C(3, 1, 9),
            CampoConnect.C(4, 3, 10), CampoConnect.N(5, 9, 13, 4), CampoConnect.N(6, 18, 22, 3),
            CampoConnect.N(7, 18, 40, 3), CampoConnect.N(8, 16, 58, 3), CampoConnect.C(9, 6, 74),
            CampoConnect.N(10, 19, 80, 3), CampoConnect.C(11, 6, 99), CampoConnect.C(12, 35, 105),
            CampoConnect.C(13, 35, 140)
        };

        /// <summary>
        /// The SINCI loop fills fields 2 to 6 from each tax's qualifier, percentage, quota and
        /// base, and field 7 is never set.
        /// </summary>
        private static readonly CampoConnect[] SINCI =
        {
            CampoConnect.C(1, 6, 1), CampoConnect.N(2, 2, 7, 0), CampoConnect.C(3, 6, 9),
            CampoConnect.N(4, 6, 15, 2), CampoConnect.N(5, 18, 21, 3), CampoConnect.N(6, 18, 39, 3),
            CampoConnect.C(7, 1, 57)
        };
    }
}
