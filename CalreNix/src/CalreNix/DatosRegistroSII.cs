/*
 * Builds canonical text keys: Huella passes each argument through Valor and joins the results with
 * "¦", while Pies sorts strings ordinally and joins them with "‖", so the same set of strings in
 * any order yields one string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;

namespace CalreNix
{
    internal static class DatosRegistroSII
    {
        internal static string Huella(params object[] valores)
        {
            return string.Join("¦", valores.Select(Valor));
        }

        private static string Valor(object v)
        {
            // Null becomes an empty field, so Huella(null, "A") gives "¦A".
            if (v == null)
                return "";
            if (v is DateTime d)
                return d.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            if (v is decimal dec)
                return Math.Round(dec, 2).ToString("0.00", CultureInfo.InvariantCulture);
            if (v is string s)
                return s.Trim();
            return Convert.ToString(v, CultureInfo.InvariantCulture) ?? "";
        }

        internal static string Pies(IEnumerable<string> pies)
        {
            return string.Join("‖", pies.OrderBy(x => x, StringComparer.Ordinal));
        }
    }
}
