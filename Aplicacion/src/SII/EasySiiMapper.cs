using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using EasySII.Business;            // ARInvoice, APInvoice, Party

using BelteFen;           // DTO_FACTURA_VENTAS_SII, DTO_FACTURA_COMPRA_SII, PaisesUE

namespace Aplicacion.SII
{
    /// <summary>
    /// Conversor robusto a prueba de versiones de EasySII:
    /// usa reflection para poblar propiedades (Party, IDOtro, etc.) aunque
    /// algunos miembros sean enum en vez de string, o nombres distintos por versión.
    /// </summary>
    internal static class EasySiiMapper
    {
        // ---------- Utils ----------

        private static string SanitizeId(string id)
        {
            // Alfanumérico A–Z/0–9, máx 20
            if (string.IsNullOrWhiteSpace(id)) return "ND";
            // Capacity is the raw length because the output can only be as long as the input or
            // shorter.
            var sb = new StringBuilder(id.Length);
            // Trim and upper-case before filtering, so " es-b12.345 " becomes "ESB12345"; letters
            // outside A–Z such as Ñ are dropped.
            var up = id.Trim().ToUpperInvariant();
            foreach (char c in up)
            {
                if ((c >= 'A' && c <= 'Z') || (c >= '0' && c <= '9')) sb.Append(c);
            }
            // Input made only of punctuation or spaces gets the same "ND" as null or blank input.
            if (sb.Length == 0) return "ND";
            // Over-long ids keep their first 20 characters.
            if (sb.Length > 20) return sb.ToString(0, 20);
            return sb.ToString();
        }

        /// <summary>
        /// Names are tried in order and the first writable property that accepts the value wins, so
        /// later names are ignored. If no name fits, nothing is set and no error is raised.
        /// </summary>
        private static void SetProp(object obj, string[] candidateNames, object value)
        {
            var t = obj.GetType();
            foreach (var name in candidateNames)
            {
                var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
                if (p == null || !p.CanWrite) continue;

                // Si la propiedad es enum y tenemos int -> castea; si ya es del tipo -> asigna directo
                if (p.PropertyType.IsEnum && value is int ivalInt)
                {
                    // Enum.ToObject accepts any int, even one with no named member, so the numeric
                    // code passes through unchecked.
                    var enumVal = Enum.ToObject(p.PropertyType, ivalInt);
                    p.SetValue(obj, enumVal);
                    return;
                }

                if (value == null || p.PropertyType.IsAssignableFrom(value.GetType()))
                {
                    p.SetValue(obj, value);
                    return;
                }

                // Si la propiedad es string y nos han dado algo "no string", convierte a string
                if (p.PropertyType == typeof(string))
                {
                    p.SetValue(obj, value?.ToString());
                    return;
                }
            }
        }

        // Ayudante: asigna un código numérico a una propiedad enum si existe
        private static void SetEnumProp(object obj, string[] candidateNames, int numericCode)
        {
            SetProp(obj, candidateNames, numericCode);
        }

        // Identificación “otro estado” (EasySII.Party.IDOtro / IDOtroData.IDType)
        private static void SetForeignId(object party, string countryCode, bool isEU, string id)
        {
            // 1) Preferido: party.IDOtro (clase) -> setear CountryCode y IDType
            var pIDOtro = party.GetType().GetProperty("IDOtro", BindingFlags.Public | BindingFlags.Instance);
            // A missing or read-only IDOtro falls through to setting the same three values
            // directly on the party.
            if (pIDOtro != null && pIDOtro.CanWrite)
            {
                // This needs a parameterless constructor, and it replaces any existing IDOtro
                // instead of merging into it.
                var idOtroObj = Activator.CreateInstance(pIDOtro.PropertyType);
                SetProp(idOtroObj, new[] { "CountryCode", "CodigoPais" }, countryCode);
                // Según doc: '02' = UE (IVA válido), '06' = resto del mundo
                SetEnumProp(idOtroObj, new[] { "IDType" }, isEU ? 2 : 6);
                SetProp(idOtroObj, new[] { "ID", "Identificador" }, id);
                // The object is attached only after all its fields are filled.
                pIDOtro.SetValue(party, idOtroObj);
                return;
            }

            // 2) Alternativa: algunas versiones aceptan los tres directamente en Party
            // (CountryCode/IDType/ID). Probamos varios nombres.
            SetProp(party, new[] { "CountryCode", "CodigoPais" }, countryCode);
            SetEnumProp(party, new[] { "IDType" }, isEU ? 2 : 6);
            SetProp(party, new[] { "ID", "Identificador", "ForeignID" }, id);
        }

        // ---------- Mapping mínimo: SOLO base, sin IVA (compat) ----------

        public static ARInvoice ToArInvoiceMinimal(DTO_FACTURA_VENTAS_SII f, string nombreTitular, string nifTitular)
        {
            // Null buyer NIF and name become empty strings, trimmed.
            var inv = new ARInvoice
            {
                SellerParty = new Party { TaxIdentificationNumber = nifTitular, PartyName = nombreTitular },
                BuyerParty = new Party { TaxIdentificationNumber = (f.NIF_Cliente ?? "").Trim(), PartyName = (f.Nombre_Razon ?? "").Trim() },
                IssueDate = f.FechaExpedicion,
                GrossAmount = f.ImporteTotal
            };

            // F1 → InvoiceType = 0 (Factura emitida) y ClaveRégimen = 01 (General)
            try { inv.InvoiceType = 0; } catch { }
            // Each step has its own try, so a setter that throws keeps the default and the rest of
            // the mapping still runs.
            try { inv.ClaveRegimenEspecialOTrascendencia = (ClaveRegimenEspecialOTrascendencia)1; } catch { }

            // InvoiceNumber = Serie-Numero si hay; si no, GUID
            try
            {
                // Serie "A" and Numero "15" give "A-15"; a blank Serie gives "15".
                var num = string.IsNullOrWhiteSpace(f.Serie) ? f.Numero : f.Serie + "-" + f.Numero;
                // This is 32 hex digits with no dashes, new on every call, so mapping the same
                // record twice gives different numbers.
                if (string.IsNullOrWhiteSpace(num)) num = Guid.NewGuid().ToString("N");
                inv.InvoiceNumber = num;
            }
            catch { }

            // IDOtro si no ES
            try
            {
                // A missing country is treated as Spain.
                var pais = (f.ISO_Pais ?? "ES").Trim().ToUpperInvariant();
                if (pais != "ES")
                {
                    // The Spanish NIF is cleared first so the foreign buyer is identified only
                    // through the id set below.
                    try { inv.BuyerParty.TaxIdentificationNumber = null; } catch { }
                    var id = SanitizeId(f.NIF_Cliente);
                    bool isUe = PaisesUE.EsUE(pais);
                    // A failure here is swallowed and leaves the buyer as far as it got, possibly
                    // with the NIF already cleared.
                    SetForeignId(inv.BuyerParty, /*countryCode*/ pais, /*isEU*/ isUe, id);
                }
            }
            catch { }

            return inv;
        }

        public static APInvoice ToApInvoiceMinimal(DTO_FACTURA_COMPRA_SII f, string nombreTitular, string nifTitular)
        {
            var inv = new APInvoice
            {
                SellerParty = new Party { TaxIdentificationNumber = (f.NIFProveedor ?? "").Trim(), PartyName = (f.Razon_social_Proveedor ?? "").Trim() },
                BuyerParty = new Party { TaxIdentificationNumber = nifTitular, PartyName = nombreTitular },
                IssueDate = f.FechaExpedicion,
                GrossAmount = f.ImporteTotal
            };

            try { inv.InvoiceType = 0; } catch { }
            try { inv.ClaveRegimenEspecialOTrascendencia = (ClaveRegimenEspecialOTrascendencia)1; } catch { }

            try
            {
                // The supplier's own series and number are preferred, each chosen separately. A
                // blank Serie_Proveedor with Serie "C" and Numero_Proveedor "778" gives "C-778".
                var serie = string.IsNullOrWhiteSpace(f.Serie_Proveedor) ? f.Serie : f.Serie_Proveedor;
                var num = string.IsNullOrWhiteSpace(f.Numero_Proveedor) ? f.Numero : f.Numero_Proveedor;
                var full = string.IsNullOrWhiteSpace(serie) ? num : (serie + "-" + num);
                if (string.IsNullOrWhiteSpace(full)) full = Guid.NewGuid().ToString("N");
                inv.InvoiceNumber = full;
            }
            catch { }

            // Purchase invoices get no foreign-id handling, so the seller keeps its trimmed NIF
            // whatever its country.
            return inv;
        }

        // ---------- Mapping con líneas de IVA (de momento equivale al mínimo) ----------
        public static ARInvoice ToArInvoiceWithIva(
            DTO_FACTURA_VENTAS_SII f,
            IEnumerable<(decimal pct, decimal baseImp, decimal cuota)> ivaLineas,
            string nombreTitular,
            string nifTitular)
        {
            return ToArInvoiceMinimal(f, nombreTitular, nifTitular);
        }

        public static APInvoice ToApInvoiceWithIva(
            DTO_FACTURA_COMPRA_SII f,
            IEnumerable<(decimal pct, decimal baseImp, decimal cuota, decimal? deduc)> ivaLineas,
            string nombreTitular,
            string nifTitular)
        {
            return ToApInvoiceMinimal(f, nombreTitular, nifTitular);
        }
    }
}
