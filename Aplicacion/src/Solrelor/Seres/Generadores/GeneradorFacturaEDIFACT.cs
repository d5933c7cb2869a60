/*
 * Builds an EDIFACT INVOIC interchange as text from an InvoicXml object. Generar resets the shared
 * buffer and segment counter and writes the UNB envelope. It then writes the header segments, the
 * party NAD groups, currency, payment terms, transport and header allowances, calls WriteLineItem
 * for each line, and finishes with the summary totals and taxes, UNT and UNZ. Every segment except
 * UNB, UNT and UNZ goes through Seg, which adds the terminator and counts the segment so UNT can
 * report the total. Because the buffer and counter are instance fields, one instance builds one
 * message at a time.
 */
using System;
using System.Globalization;
using System.Text;
using Solrelor.Seres.LogicClass;

namespace Solrelor.Seres.Generadores
{
    /// <summary>
    /// Generador de facturas electrónicas en formato EDIFACT INVOIC (UNECE D.96A).
    /// Convierte un objeto InvoicXml en un string EDIFACT con segmentos delimitados por '
    /// </summary>
    public class GeneradorFacturaEDIFACT
    {
        /// <summary>
        /// Invariant culture makes every number use '.' as its decimal separator, whatever the
        /// machine's culture.
        /// </summary>
        private static readonly CultureInfo INV = CultureInfo.InvariantCulture;
        /// <summary>
        /// The buffer is reused across calls and cleared at the start of Generar.
        /// </summary>
        private readonly StringBuilder _sb = new StringBuilder();
        /// <summary>
        /// Counts the segments written by Seg, plus the UNT that Generar adds by hand; UNB and UNZ
        /// are not counted.
        /// </summary>
        private int _segmentCount = 0;

        /// <summary>
        /// xml must not be null, since it is dereferenced without a check. Each segment ends up on
        /// its own line because every write uses AppendLine.
        /// </summary>
        public string Generar(InvoicXml xml, string interchangeRef = null)
        {
            // Resetting both fields keeps a second call on the same instance from appending to the
            // previous message or inflating its UNT count.
            _sb.Clear();
            _segmentCount = 0;

            // A missing reference becomes a 14-digit local timestamp, and the same value closes
            // the interchange in UNZ.
            if (string.IsNullOrEmpty(interchangeRef))
                interchangeRef = DateTime.Now.ToString("yyyyMMddHHmmss");

            // Missing parties or GLNs become empty components instead of throwing.
            var senderGln = xml.Seller?.Gln ?? "";
            var recipientGln = xml.DestinoMensaje?.Gln ?? "";
            var now = DateTime.Now;

            // UNB is written raw, so it carries its own terminator and stays out of the UNT count.
            // Each GLN is followed by qualifier 14, and the date and time use yyMMdd and HHmm.
            AppendRaw($"UNB+UNOC:3+{Esc(senderGln)}:14+{Esc(recipientGln)}:14+{now:yyMMdd}:{now:HHmm}+{Esc(interchangeRef)}'");
            // The message reference "1" here must match the second element written in UNT.
            Seg("UNH+1+INVOIC:D:96A:UN:EAN008");

            var documentCode = GetBGMCode(xml);
            var documentStatus = GetBGMStatus(xml);
            var bgmNumber = xml.TypedEntityIdentification?.EntityIdentification?.UniqueCreatorIdentification ?? "";
            // Document code and status come from the mapping helpers, so unknown types become 380
            // and unknown statuses become 9.
            Seg($"BGM+{documentCode}+{Esc(bgmNumber)}+{documentStatus}");

            if (!string.IsNullOrEmpty(xml.CreationDate))
                Seg($"DTM+137:{FormatDate(xml.CreationDate)}:102");

            if (xml.PaymentTerms != null)
            {
                var paiCode = MapPaymentInstrument(xml.PaymentTerms.PaymentInstrumentType);
                Seg($"PAI+::{paiCode}");
            }

            var notes = xml.TypedEntityIdentification?.Remarks;
            if (!string.IsNullOrEmpty(notes))
                Seg($"FTX+AAK+++{Esc(Truncate(notes, 70))}");

            // Per-invoice references (albarán as DQ segment)
            if (xml.DeliveryNote != null && !string.IsNullOrEmpty(xml.DeliveryNote.Number))
            {
                // The delivery date follows its RFF so that it is read as the date of that
                // reference.
                Seg($"RFF+DQ:{Esc(xml.DeliveryNote.Number)}");
                if (!string.IsNullOrEmpty(xml.DeliveryNote.Date))
                    Seg($"DTM+171:{FormatDate(xml.DeliveryNote.Date)}:102");
            }

            if (xml.OrderNumber != null && !string.IsNullOrEmpty(xml.OrderNumber.Number))
            {
                Seg($"RFF+ON:{Esc(xml.OrderNumber.Number)}");
                // The order reference carries the invoice creation date, not a date of its own.
                if (!string.IsNullOrEmpty(xml.CreationDate))
                    Seg($"DTM+171:{FormatDate(xml.CreationDate)}:102");
            }

            if (xml.InvoiceNumber != null && !string.IsNullOrEmpty(xml.InvoiceNumber.Number))
                Seg($"RFF+IV:{Esc(xml.InvoiceNumber.Number)}");

            if (xml.Buyer != null)
            {
                // The buyer is written twice, once as BCO and once as BY, and each copy gets its
                // own VA reference.
                WriteNAD("BCO", xml.Buyer);
                if (!string.IsNullOrEmpty(xml.Buyer.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.Buyer.VATregistrationNumber)}");
            }

            if (xml.Buyer != null)
            {
                WriteNAD("BY", xml.Buyer);
                if (!string.IsNullOrEmpty(xml.Buyer.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.Buyer.VATregistrationNumber)}");

                if (!string.IsNullOrEmpty(xml.Buyer.Department))
                    Seg($"RFF+API:{Esc(xml.Buyer.Department)}");
            }

            // A delivery party is written only when it has a GLN.
            if (xml.ShipParty != null && !string.IsNullOrEmpty(xml.ShipParty.Gln))
                WriteNAD("DP", xml.ShipParty);

            // II: issuer of invoice
            if (xml.IssuerOfInvoice != null && !string.IsNullOrEmpty(xml.IssuerOfInvoice.Gln))
            {
                // The issuer appears twice, as II here and as SCO further down, with the same data
                // and VA reference.
                WriteNADWithRegistro("II", xml.IssuerOfInvoice);
                if (!string.IsNullOrEmpty(xml.IssuerOfInvoice.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.IssuerOfInvoice.VATregistrationNumber)}");
            }

            if (xml.Invoicee != null && !string.IsNullOrEmpty(xml.Invoicee.Gln))
            {
                WriteNAD("IV", xml.Invoicee);
                if (!string.IsNullOrEmpty(xml.Invoicee.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.Invoicee.VATregistrationNumber)}");
            }

            if (xml.Payee != null && !string.IsNullOrEmpty(xml.Payee.Gln))
            {
                // The Payee GLN only decides whether PE is written. When the issuer has a name,
                // the issuer's data, including its registry entry, is used instead of the payee's.
                if (xml.IssuerOfInvoice != null && !string.IsNullOrEmpty(xml.IssuerOfInvoice.PartyName))
                    WriteNADWithRegistro("PE", xml.IssuerOfInvoice);
                else
                    WriteNAD("PE", xml.Payee);
            }

            if (xml.Payer != null && !string.IsNullOrEmpty(xml.Payer.Gln))
            {
                // The Payer GLN only decides whether PR is written. When the ship-to party has a
                // street, its address is used instead of the payer's.
                if (xml.ShipParty != null && !string.IsNullOrEmpty(xml.ShipParty.StreetAndNumber))
                    WriteNAD("PR", xml.ShipParty);
                else
                    WriteNAD("PR", xml.Payer);
            }

            if (xml.IssuerOfInvoice != null && !string.IsNullOrEmpty(xml.IssuerOfInvoice.Gln))
            {
                WriteNADWithRegistro("SCO", xml.IssuerOfInvoice);
                if (!string.IsNullOrEmpty(xml.IssuerOfInvoice.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.IssuerOfInvoice.VATregistrationNumber)}");
            }

            if (xml.Seller != null)
            {
                // SU uses the issuer whenever the issuer has a name, and its VA reference is taken
                // only from the issuer, never from Seller.
                if (xml.IssuerOfInvoice != null && !string.IsNullOrEmpty(xml.IssuerOfInvoice.PartyName))
                    WriteNADWithRegistro("SU", xml.IssuerOfInvoice);
                else
                    WriteNAD("SU", xml.Seller);

                if (xml.IssuerOfInvoice != null && !string.IsNullOrEmpty(xml.IssuerOfInvoice.VATregistrationNumber))
                    Seg($"RFF+VA:{Esc(xml.IssuerOfInvoice.VATregistrationNumber)}");
            }

            // The currency comes from the payable amount and falls back to EUR.
            Seg($"CUX+2:{GetCurrency(xml)}:4");

            WritePaymentTerms(xml.PaymentTerms);

            if (xml.Transport != null && !string.IsNullOrEmpty(xml.Transport.TransportDetails))
            {
                var modeCode = MapTransportMode(xml.Transport.TransportDetails);
                // Transport mode codes come from MapTransportMode, which treats unknown values as
                // road transport (30).
                Seg($"TDT+20++++{modeCode}");
            }

            if (xml.Transport != null && !string.IsNullOrEmpty(xml.Transport.DeliveryConditions))
                Seg($"TOD+3++{Esc(xml.Transport.DeliveryConditions)}");

            // Header allowances and charges must come before the first LIN, so this call sits
            // ahead of the line loop.
            WriteHeaderAllowanceCharges(xml);

            if (xml.LineItems != null)
            {
                foreach (var line in xml.LineItems)
                    WriteLineItem(line);
            }

            // UNS+S separates the detail section from the summary section that follows.
            Seg("UNS+S");
            // CNT counts every entry in LineItems, including lines that produced few segments.
            var lineCount = xml.LineItems?.Count ?? 0;
            Seg($"CNT+2:{lineCount}");

            // Each total is written only when present. Fmt keeps at most two decimals, so 1234.5
            // becomes "1234.5" and 3.456 becomes "3.46".
            if (xml.BaseAmount?.Amount != null) Seg($"MOA+125:{Fmt(xml.BaseAmount.Amount.Value)}");
            if (xml.PayableAmount?.Amount != null) Seg($"MOA+139:{Fmt(xml.PayableAmount.Amount.Value)}");
            if (xml.TotaltaxAmount?.Amount != null) Seg($"MOA+176:{Fmt(xml.TotaltaxAmount.Amount.Value)}");
            if (xml.TotalAmount?.Amount != null) Seg($"MOA+79:{Fmt(xml.TotalAmount.Amount.Value)}");
            if (xml.TotalOriginalAmount?.Amount != null) Seg($"MOA+98:{Fmt(xml.TotalOriginalAmount.Amount.Value)}");

            // Unlike the other totals, the allowance total is skipped when it is zero.
            if (xml.AllowanceAmount?.Amount != null && xml.AllowanceAmount.Amount.Value != 0)
                Seg($"MOA+131:{Fmt(xml.AllowanceAmount.Amount.Value)}");

            if (xml.VATTaxes != null)
            {
                foreach (var tax in xml.VATTaxes)
                {
                    // Each VAT entry gets one TAX followed by its tax amount (176) and taxable
                    // base (125).
                    Seg($"TAX+7+VAT+++:::{Esc(tax.Percentage)}");
                    if (tax.TaxAmount?.Amount != null) Seg($"MOA+176:{Fmt(tax.TaxAmount.Amount.Value)}");
                    if (tax.BaseAmount?.Amount != null) Seg($"MOA+125:{Fmt(tax.BaseAmount.Amount.Value)}");
                }
            }

            if (xml.RETaxes != null)
            {
                foreach (var re in xml.RETaxes)
                {
                    // RE and RET entries both use the ACT tax type, so a receiver can tell them
                    // apart only by percentage and amounts.
                    Seg($"TAX+7+ACT+++:::{Esc(re.Percentage)}");
                    if (re.TaxAmount?.Amount != null) Seg($"MOA+176:{Fmt(re.TaxAmount.Amount.Value)}");
                    if (re.BaseAmount?.Amount != null) Seg($"MOA+125:{Fmt(re.BaseAmount.Amount.Value)}");
                }
            }

            if (xml.RETTaxes != null)
            {
                foreach (var ret in xml.RETTaxes)
                {
                    Seg($"TAX+7+ACT+++:::{Esc(ret.Percentage)}");
                    if (ret.TaxAmount?.Amount != null) Seg($"MOA+176:{Fmt(ret.TaxAmount.Amount.Value)}");
                    if (ret.BaseAmount?.Amount != null) Seg($"MOA+125:{Fmt(ret.BaseAmount.Amount.Value)}");
                }
            }

            if (xml.ENVTax != null)
            {
                // The environmental tax is written only when its amount is present and non-zero.
                if (xml.ENVTax.TaxAmount?.Amount != null && xml.ENVTax.TaxAmount.Amount.Value != 0)
                {
                    Seg("TAX+7+ENV");
                    Seg($"MOA+176:{Fmt(xml.ENVTax.TaxAmount.Amount.Value)}");
                }
            }

            // The increment counts UNT itself. A message with only UNH, BGM, UNS and CNT would end
            // with UNT+5+1.
            _segmentCount++;
            _sb.AppendLine($"UNT+{_segmentCount}+1'");
            // UNZ reports one message and repeats the UNB reference; it is written raw and not
            // counted.
            _sb.AppendLine("UNZ+1+" + Esc(interchangeRef) + "'");

            return _sb.ToString();
        }

        /// <summary>
        /// Every counted segment must pass through here, or the UNT total will no longer match the
        /// message.
        /// </summary>
        private void Seg(string content)
        {
            _sb.AppendLine(content + "'");
            _segmentCount++;
        }

        /// <summary>
        /// The caller must supply the terminator, and nothing is counted.
        /// </summary>
        private void AppendRaw(string content)
        {
            _sb.AppendLine(content);
        }

        /// <summary>
        /// The elements are the qualifier, the GLN with code list 9, an empty name-and-address
        /// composite, then name, street and city cut to 35 characters. An empty country sub-entity
        /// follows, then the postcode and a fixed country code ES. Text is truncated before
        /// escaping.
        /// </summary>
        private void WriteNAD(string qualifier, Party party)
        {
            var seg = new StringBuilder();
            seg.Append($"NAD+{qualifier}+{Esc(party.Gln ?? "")}::9");
            seg.Append($"++{Esc(Truncate(party.PartyName ?? "", 35))}");
            seg.Append($"+{Esc(Truncate(party.StreetAndNumber ?? "", 35))}");
            seg.Append($"+{Esc(Truncate(party.CityName ?? "", 35))}");
            seg.Append("+");
            seg.Append($"+{Esc(party.Postcode ?? "")}");
            seg.Append("+ES");
            Seg(seg.ToString());
        }

        /// <summary>
        /// Same layout as WriteNAD, except that a non-empty RegistroMercantil, cut to 70
        /// characters, goes into the third component of the name composite, after an empty second
        /// component.
        /// </summary>
        private void WriteNADWithRegistro(string qualifier, Party party)
        {
            var seg = new StringBuilder();
            seg.Append($"NAD+{qualifier}+{Esc(party.Gln ?? "")}::9");
            var name = Esc(Truncate(party.PartyName ?? "", 35));
            if (!string.IsNullOrEmpty(party.RegistroMercantil))
                seg.Append($"++{name}::{Esc(Truncate(party.RegistroMercantil, 70))}");
            else
                seg.Append($"++{name}");
            seg.Append($"+{Esc(Truncate(party.StreetAndNumber ?? "", 35))}");
            seg.Append($"+{Esc(Truncate(party.CityName ?? "", 35))}");
            seg.Append("+");
            seg.Append($"+{Esc(party.Postcode ?? "")}");
            seg.Append("+ES");
            Seg(seg.ToString());
        }

        private void WritePaymentTerms(PaymentTerms terms)
        {
            // Without payment terms no PAT group is written.
            if (terms == null) return;

            // Installments take precedence. Each one gets its own PAT+35 with an optional due date
            // (DTM 13) and amount (MOA 23), and NetPayment is used only when the list is empty or
            // null.
            if (terms.Installments != null && terms.Installments.Count > 0)
            {
                foreach (var inst in terms.Installments)
                {
                    Seg("PAT+35");
                    if (!string.IsNullOrEmpty(inst.Date))
                        Seg($"DTM+13:{FormatDate(inst.Date)}:102");
                    if (inst.Amount != null)
                        Seg($"MOA+23:{Fmt(inst.Amount.Value)}");
                }
            }
            else if (terms.NetPayment != null)
            {
                Seg("PAT+35");
                if (!string.IsNullOrEmpty(terms.NetPayment.Date))
                    Seg($"DTM+13:{FormatDate(terms.NetPayment.Date)}:102");
                if (terms.NetPayment.Amount != null)
                    Seg($"MOA+23:{Fmt(terms.NetPayment.Amount.Value)}");
            }
        }

        /// <summary>
        /// Entries with no amount are skipped. So are entries whose amount is zero and whose
        /// percentage is missing or zero. An entry with amount 0 and percentage 5 is still written,
        /// as PCD+3:5 followed by MOA+8:0.
        /// </summary>
        private void WriteHeaderAllowanceCharges(InvoicXml xml)
        {
            if (xml.AllowanceCharges == null) return;

            foreach (var ac in xml.AllowanceCharges)
            {
                if (ac.MonetaryAmountOrPercentage?.AmountPerUnit == null) continue;
                if (ac.MonetaryAmountOrPercentage.AmountPerUnit.Value == 0
                    && (
                        !ac.MonetaryAmountOrPercentage.PercentagePerUnit.HasValue
                        || ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value == 0))
                    continue;

                // Only the exact type "CHARGE_GLOBAL" becomes a charge (C); every other value,
                // including null, is an allowance (A).
                var altc = ac.Type == "CHARGE_GLOBAL" ? "C" : "A";
                var reason = MapAllowanceReason(ac.AllowanceOrChargeType);
                Seg($"ALC+{altc}++++{reason}");
                if (ac.MonetaryAmountOrPercentage.PercentagePerUnit.HasValue
                    && ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value != 0)
                    Seg($"PCD+3:{FmtPct(ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value)}");
                Seg($"MOA+8:{Fmt(ac.MonetaryAmountOrPercentage.AmountPerUnit.Value)}");
            }
        }

        private void WriteLineItem(LineItem line)
        {
            var gtin = line.ItemID?.Gtin ?? "";
            // line.Number is written as is, without escaping, and the GTIN is qualified EN.
            Seg($"LIN+{line.Number}++{Esc(gtin)}:EN");

            // Supplier item code (goes in PIA, not in LIN additional ID)
            if (line.ItemID?.AdditionalItemIdentification != null
                && !string.IsNullOrEmpty(line.ItemID.AdditionalItemIdentification.Value))
                Seg($"PIA+1+{Esc(line.ItemID.AdditionalItemIdentification.Value)}:SA");

            if (line.Description?.Description != null
                && !string.IsNullOrEmpty(line.Description.Description.Text))
            {
                var desc = line.Description.Description.Text;
                // IMD C273 limited to 35 chars per component; split into two components of up to 35
                if (desc.Length <= 35)
                {
                    Seg($"IMD+F+M+:::{Esc(desc)}");
                }
                else
                {
                    // The split happens before escaping. An 80-character description gives
                    // characters 0–34 and 35–69, and the last 10 are dropped.
                    var part1 = desc.Substring(0, 35);
                    var part2 = Truncate(desc.Substring(35), 35);
                    Seg($"IMD+F+M+:::{Esc(part1)}:{Esc(part2)}");
                }
            }

            if (line.Delivered?.Quantity != null)
                Seg($"QTY+46:{FmtQty(line.Delivered.Quantity.Value)}:{line.Delivered.Quantity.UnitOfMeasure ?? "PCE"}");

            if (line.Invoiced?.Quantity != null)
                Seg($"QTY+47:{FmtQty(line.Invoiced.Quantity.Value)}:{line.Invoiced.Quantity.UnitOfMeasure ?? "PCE"}");

            if (line.LineItemAmount?.Amount != null)
                Seg($"MOA+66:{Fmt(line.LineItemAmount.Amount.Value)}");

            if (line.NetPrice?.Amount != null)
                Seg($"PRI+AAA:{FmtPrice(line.NetPrice.Amount.Value)}");

            if (line.GrossPrice?.Amount != null)
                Seg($"PRI+AAB:{FmtPrice(line.GrossPrice.Amount.Value)}");

            // Per-line references (albarán as DQ segment)
            if (line.OrderNumber != null && !string.IsNullOrEmpty(line.OrderNumber.Number))
                Seg($"RFF+ON:{Esc(line.OrderNumber.Number)}");

            if (line.DeliveryNote != null && !string.IsNullOrEmpty(line.DeliveryNote.Number))
            {
                Seg($"RFF+DQ:{Esc(line.DeliveryNote.Number)}");
                if (!string.IsNullOrEmpty(line.DeliveryNote.Date))
                    Seg($"DTM+171:{FormatDate(line.DeliveryNote.Date)}:102");
            }

            if (line.AllowanceCharges != null)
            {
                foreach (var ac in line.AllowanceCharges)
                {
                    // These are the same skip rules as for header entries, but line entries are
                    // always written as allowances (A), even if their type is a charge.
                    if (ac.MonetaryAmountOrPercentage?.AmountPerUnit == null) continue;
                    if (ac.MonetaryAmountOrPercentage.AmountPerUnit.Value == 0
                        && (
                            !ac.MonetaryAmountOrPercentage.PercentagePerUnit.HasValue
                            || ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value == 0))
                        continue;

                    var reason = MapAllowanceReason(ac.AllowanceOrChargeType);
                    Seg($"ALC+A++++{reason}");
                    if (ac.MonetaryAmountOrPercentage.PercentagePerUnit.HasValue
                        && ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value != 0)
                        Seg($"PCD+3:{FmtPct(ac.MonetaryAmountOrPercentage.PercentagePerUnit.Value)}");
                    Seg($"MOA+8:{Fmt(ac.MonetaryAmountOrPercentage.AmountPerUnit.Value)}");
                }
            }

            if (line.VATTax != null)
            {
                // A VAT entry without a percentage is written as 0%, and its amount uses qualifier
                // 124 instead of the summary's 176.
                Seg($"TAX+7+VAT+++:::{Esc(line.VATTax.Percentage ?? "0")}");
                if (line.VATTax.TaxAmount?.Amount != null)
                    Seg($"MOA+124:{Fmt(line.VATTax.TaxAmount.Amount.Value)}");
            }

            if (line.RETax != null)
            {
                // RE on a line is written only when its amount is present and non-zero.
                if (line.RETax.TaxAmount?.Amount != null && line.RETax.TaxAmount.Amount.Value != 0)
                {
                    Seg($"TAX+7+ACT+++:::{Esc(line.RETax.Percentage ?? "0")}");
                    Seg($"MOA+124:{Fmt(line.RETax.TaxAmount.Amount.Value)}");
                }
            }
        }

        // ── Formatting helpers ──────────────────────────────────────

        private static string Esc(string value)
        {
            // The release character '?' is doubled first, so the escapes added by the later
            // replacements are not escaped again. For example, "A+B" becomes "A?+B".
            if (string.IsNullOrEmpty(value)) return "";
            return value.Replace("?", "??")
                        .Replace("+", "?+")
                        .Replace(":", "?:")
                        .Replace("'", "?'");
        }

        private static string Truncate(string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value)) return "";
            // Cuts to at most maxLength characters; null or empty input gives an empty string.
            return value.Length <= maxLength ? value : value.Substring(0, maxLength);
        }

        private static string Fmt(decimal value)
        {
            return value.ToString("0.##", INV);
        }

        private static string FmtPrice(decimal value)
        {
            // Prices keep up to six decimals and drop trailing zeros, so 0.125000 becomes "0.125".
            return value.ToString("0.######", INV);
        }

        private static string FmtQty(decimal value)
        {
            // Quantities keep up to three decimals, so 2.0 becomes "2".
            return value.ToString("0.###", INV);
        }

        private static string FmtPct(decimal value)
        {
            // Percentages use the same two-decimal pattern as amounts, so 21.00 becomes "21".
            return value.ToString("0.##", INV);
        }

        private static string FormatDate(string isoDate)
        {
            if (string.IsNullOrEmpty(isoDate)) return "";
            // The input is not validated; any text just loses its hyphens.
            return isoDate.Replace("-", "");
        }

        // ── Code mapping ────────────────────────────────────────────

        private static string GetBGMCode(InvoicXml xml)
        {
            // Credit notes map to 381 and debit notes to 383. Every other or missing type is a
            // commercial invoice, 380.
            var entityType = xml.TypedEntityIdentification?.EntityType ?? "";
            return entityType switch
            {
                "CREDIT_NOTE" => "381",
                "DEBIT_NOTE" => "383",
                _ => "380"
            };
        }

        private static string GetBGMStatus(InvoicXml xml)
        {
            // COPY and DUPLICATE both map to 31. Null and unknown statuses fall through to 9.
            return xml.DocumentStatus switch
            {
                "COPY" => "31",
                "DUPLICATE" => "31",
                "ADDITIONAL_TRANSMISSION" => "43",
                "REPLACE" => "5",
                _ => "9"
            };
        }

        private static string GetCurrency(InvoicXml xml)
        {
            // Only PayableAmount is consulted for the currency, never the other totals.
            if (xml.PayableAmount?.Amount != null
                && !string.IsNullOrEmpty(xml.PayableAmount.Amount.CurrencyISOcode))
                return xml.PayableAmount.Amount.CurrencyISOcode;
            return "EUR";
        }

        private static string MapTransportMode(string transportDetails)
        {
            // Unknown or unlisted transport values map to 30, the same code as road.
            return transportDetails switch
            {
                "ROAD_TRANSPORT" => "30",
                "MARITIME_TRANSPORT" => "10",
                "RAIL_TRANSPORT" => "20",
                "AIR_TRANSPORT" => "40",
                _ => "30"
            };
        }

        private static string MapPaymentInstrument(string paymentType)
        {
            // Passes the instrument type and "23" as the second argument to
            // InvoiceValues.PaymentInstrument.CodigoEdi.
            return InvoiceValues.PaymentInstrument.CodigoEdi(paymentType, "23");
        }

        private static string MapAllowanceReason(string reason)
        {
            // The listed codes pass through unchanged. OTH and any other value, including null,
            // become ZZZ.
            return reason switch
            {
                "TD" => "TD",
                "EAB" => "EAB",
                "ABH" => "ABH",
                "VEJ" => "VEJ",
                "FC" => "FC",
                "PC" => "PC",
                "OTH" => "ZZZ",
                _ => "ZZZ"
            };
        }
    }
}
