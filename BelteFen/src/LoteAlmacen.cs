using System;

namespace BelteFen
{
    /// <summary>
    /// Formato del código de lote para los formatos automáticos que componen el lote a partir del almacén y de un número:
    /// [AlmacenNumero] almacén y número separados por "/";
    /// [NumeroAlmacen] número y almacén unidos.
    /// </summary>
    public static class LoteAlmacen
    {
        /// <summary>Indica si el formato del lote va ligado al almacén.</summary>
        public static bool EsFormatoPorAlmacen(FormatoLoteAutomaticoEnum? formato)
        {
            // A null format is equal to neither value, so it returns false.
            return formato == FormatoLoteAutomaticoEnum.AlmacenNumero
                || formato == FormatoLoteAutomaticoEnum.NumeroAlmacen;
        }

        /// <summary>
        /// Casts any byte without a range check. An undefined value simply matches neither format
        /// and returns false.
        /// </summary>
        public static bool EsFormatoPorAlmacen(byte? formato)
        {
            return formato.HasValue && EsFormatoPorAlmacen((FormatoLoteAutomaticoEnum)formato.Value);
        }

        /// <summary>Construye el lote con la secuencia indicada: Almacén/Número o Número/Almacén.</summary>
        public static string Componer(FormatoLoteAutomaticoEnum formato, string? almacen, int numero)
        {
            // The number and the store are joined with no separator. With store "A1" and number 5
            // this gives "5A1"; every other format gives "A1/5".
            if (formato == FormatoLoteAutomaticoEnum.NumeroAlmacen)
                return $"{numero}{almacen}";
            return $"{almacen}/{numero}";
        }

        /// <summary>Descompone un lote que sigue la secuencia del almacén seleccionado. Devuelve false si no la sigue.</summary>
        public static bool Descomponer(string? almacen, string lote, out int numero)
        {
            // numero is always set to 0 first, so every false result leaves it at 0.
            numero = 0;
            if (string.IsNullOrWhiteSpace(almacen) || string.IsNullOrWhiteSpace(lote))
                return false;

            // Both values are trimmed before comparing, so surrounding spaces still match.
            almacen = almacen.Trim();
            lote = lote.Trim();
            string prefijo = almacen + "/";
            // Tries the "store/number" form first, ignoring case. Once the prefix matches, the
            // suffix form is not tried.
            if (lote.StartsWith(prefijo, StringComparison.OrdinalIgnoreCase))
                return int.TryParse(lote.Substring(prefijo.Length), out numero) && numero > 0;

            // Suffix form: "12A1" with store "A1" gives 12. The length test stops a lote equal to
            // the store from parsing. Zero and negative numbers are rejected.
            return lote.Length > almacen.Length
                && lote.EndsWith(almacen, StringComparison.OrdinalIgnoreCase)
                && int.TryParse(lote.Substring(0, lote.Length - almacen.Length), out numero)
                && numero > 0;
        }
    }
}
