/*
 * Turns one filter field, an operator plus raw text values, into OData conditions that are added
 * to a FiltroOData. Aplicar trims the values, drops blanks and then dispatches on Tipo.
 * Pertenencia sends all values as one query parameter. The other kinds build a term through
 * AgregarTermino against ColumnaResuelta or the text columns. Numbers and dates are normalized by
 * Numero and Fecha first, and dates become whole-day ranges written as datetimeoffset literals
 * with the local offset.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace BelteFen
{
    public class CampoFiltroDef
    {
        public string Clave { get; set; }
        public string Etiqueta { get; set; }
        public string Ayuda { get; set; }
        public string Keywords { get; set; }
        public TipoCampoFiltro Tipo { get; set; }
        /// <summary>
        /// When null or empty, Clave is used as the column instead.
        /// </summary>
        public string Columna { get; set; }
        /// <summary>
        /// For Lista, values become bare numbers instead of FiltroOData.Literal text, and values
        /// that don't parse are dropped.
        /// </summary>
        public bool ClaveNumerica { get; set; }
        /// <summary>
        /// Name of the Pertenencia parameter. Only null falls back to Clave; unlike Columna, an
        /// empty string is kept.
        /// </summary>
        public string Parametro { get; set; }
        /// <summary>
        /// Columns that a Texto filter searches together. Null or empty means ColumnaResuelta
        /// alone.
        /// </summary>
        public IList<string> ColumnasTexto { get; set; }

        /// <summary>
        /// Columna unless it is null or empty, else Clave; Columna "" with Clave "Importe" resolves
        /// to "Importe".
        /// </summary>
        public string ColumnaResuelta
        {
            get { return !string.IsNullOrEmpty(Columna) ? Columna : Clave; }
        }

        public void Aplicar(FiltroOData filtro, string operador, IList<string> valores, ICollection<string> columnasDisponibles = null)
        {
            // For example, ["  5 ", " ", null] becomes ["5"]; when nothing is left, the field adds
            // no condition.
            var v = (valores ?? new string[0]).Where(x => !string.IsNullOrWhiteSpace(x)).Select(x => x.Trim()).ToList();
            if (v.Count == 0) return;

            switch (Tipo)
            {
                case TipoCampoFiltro.Pertenencia:
                    // Values ["3","7"] are sent as the single value "3,7", and no filter term is
                    // added for this kind.
                    filtro.AgregarParametro(Parametro ?? Clave, string.Join(",", v));
                    break;
                case TipoCampoFiltro.Texto:
                    AplicarTexto(filtro, operador, v[0], columnasDisponibles);
                    break;
                case TipoCampoFiltro.Numero:
                    AplicarNumero(filtro, operador, v);
                    break;
                case TipoCampoFiltro.Fecha:
                    AplicarFecha(filtro, operador, v);
                    break;
                case TipoCampoFiltro.SiNo:
                    // Any first value other than 1, true, si or sí (the words compared ignoring
                    // case) gives "eq false".
                    filtro.AgregarTermino(ColumnaResuelta + " eq " + (EsSi(v[0]) ? "true" : "false"));
                    break;
                case TipoCampoFiltro.Lista:
                    AplicarLista(filtro, v);
                    break;
            }
        }

        /// <summary>
        /// Negative operators are built in their positive form and then wrapped in not.
        /// "nocontiene" over columns A and B with literal L gives not (contains(A,L) or
        /// contains(B,L)). "distinto" over A alone gives not (A eq L). Only the first value is
        /// used.
        /// </summary>
        private void AplicarTexto(FiltroOData filtro, string operador, string valor, ICollection<string> columnasDisponibles = null)
        {
            var literal = FiltroOData.Literal(valor);
            var columnas = ColumnasDeTexto(columnasDisponibles);
            // When columnasDisponibles excludes every candidate column, the field adds nothing.
            if (columnas.Count == 0) return;

            var negar = operador == "nocontiene" || operador == "distinto";
            var positivo = operador == "nocontiene" ? "contiene" : operador == "distinto" ? "igual" : operador;

            var terminos = columnas.Select(c => TerminoTexto(c, positivo, literal)).ToList();
            var expresion = terminos.Count == 1 ? terminos[0] : "(" + string.Join(" or ", terminos) + ")";
            // A single term has no parentheses of its own, so it gets them here before not is
            // applied.
            filtro.AgregarTermino(negar ? "not " + (terminos.Count == 1 ? "(" + expresion + ")" : expresion) : expresion);
        }

        /// <summary>
        /// Keeps the configured order and drops columns that are missing from columnasDisponibles.
        /// Null means no restriction, while an empty collection leaves no columns.
        /// </summary>
        public IList<string> ColumnasDeTexto(ICollection<string> columnasDisponibles = null)
        {
            var columnas = (ColumnasTexto != null && ColumnasTexto.Count > 0) ? ColumnasTexto : new[] { ColumnaResuelta };
            if (columnasDisponibles == null) return columnas.ToList();
            return columnas.Where(c => columnasDisponibles.Contains(c)).ToList();
        }

        /// <summary>
        /// Unknown operators, including null and "contiene", fall through to contains.
        /// </summary>
        private static string TerminoTexto(string columna, string operador, string literal)
        {
            switch (operador)
            {
                case "empieza": return "startswith(" + columna + "," + literal + ")";
                case "igual": return columna + " eq " + literal;
                default: return "contains(" + columna + "," + literal + ")";
            }
        }

        private void AplicarNumero(FiltroOData filtro, string operador, IList<string> v)
        {
            var uno = Numero(v[0]);
            // Only "entre" reads the second value. An unparseable first value makes the field add
            // nothing, and unknown operators mean equality.
            var dos = v.Count > 1 ? Numero(v[1]) : null;
            if (uno == null) return;

            switch (operador)
            {
                case "desde": filtro.AgregarTermino(ColumnaResuelta + " ge " + uno); break;
                case "hasta": filtro.AgregarTermino(ColumnaResuelta + " le " + uno); break;
                case "mayor": filtro.AgregarTermino(ColumnaResuelta + " gt " + uno); break;
                case "menor": filtro.AgregarTermino(ColumnaResuelta + " lt " + uno); break;
                case "distinto": filtro.AgregarTermino(ColumnaResuelta + " ne " + uno); break;
                case "entre":
                    // With a missing or unparseable upper value, "entre" becomes a lower bound
                    // only; ["10","20,5"] on column C gives (C ge 10 and C le 20.5).
                    if (dos == null) filtro.AgregarTermino(ColumnaResuelta + " ge " + uno);
                    else filtro.AgregarTermino("(" + ColumnaResuelta + " ge " + uno + " and " + ColumnaResuelta + " le " + dos + ")");
                    break;
                default: filtro.AgregarTermino(ColumnaResuelta + " eq " + uno); break;
            }
        }

        /// <summary>
        /// Each date stands for a whole day D, so bounds use midnight of D or of D+1. "hasta" is lt
        /// D+1, "mayor" is ge D+1 and "menor" is lt D. Equality is the range [D, D+1), "distinto"
        /// negates it, and "entre" with D1 and D2 covers [D1, D2+1). A missing or unparseable end
        /// date leaves only the lower bound.
        /// </summary>
        private void AplicarFecha(FiltroOData filtro, string operador, IList<string> v)
        {
            var desde = Fecha(v[0]);
            var hasta = v.Count > 1 ? Fecha(v[1]) : (DateTime?)null;
            if (desde == null) return;
            var col = ColumnaResuelta;

            switch (operador)
            {
                case "desde": filtro.AgregarTermino(col + " ge " + LiteralFecha(desde.Value)); break;
                case "hasta": filtro.AgregarTermino(col + " lt " + LiteralFecha(desde.Value.AddDays(1))); break;
                case "mayor": filtro.AgregarTermino(col + " ge " + LiteralFecha(desde.Value.AddDays(1))); break;
                case "menor": filtro.AgregarTermino(col + " lt " + LiteralFecha(desde.Value)); break;
                case "distinto": filtro.AgregarTermino("not (" + col + " ge " + LiteralFecha(desde.Value) + " and " + col + " lt " + LiteralFecha(desde.Value.AddDays(1)) + ")"); break;
                case "entre":
                    if (hasta == null) filtro.AgregarTermino(col + " ge " + LiteralFecha(desde.Value));
                    else filtro.AgregarTermino("(" + col + " ge " + LiteralFecha(desde.Value) + " and " + col + " lt " + LiteralFecha(hasta.Value.AddDays(1)) + ")");
                    break;
                default: filtro.AgregarTermino("(" + col + " ge " + LiteralFecha(desde.Value) + " and " + col + " lt " + LiteralFecha(desde.Value.AddDays(1)) + ")"); break;
            }
        }

        /// <summary>
        /// With ClaveNumerica, ["1","x","3"] yields C in (1,3); a single surviving value uses eq
        /// instead of in, and if none survive nothing is added.
        /// </summary>
        private void AplicarLista(FiltroOData filtro, IList<string> v)
        {
            var piezas = v.Select(x => ClaveNumerica ? Numero(x) : FiltroOData.Literal(x)).Where(x => x != null).ToList();
            if (piezas.Count == 0) return;
            if (piezas.Count == 1) filtro.AgregarTermino(ColumnaResuelta + " eq " + piezas[0]);
            else filtro.AgregarTermino(ColumnaResuelta + " in (" + string.Join(",", piezas) + ")");
        }

        private static string Numero(string texto)
        {
            var limpio = texto.Trim();
            // A comma counts as the decimal mark only when no dot is present. "12,5" becomes 12.5
            // and "1,234" becomes 1.234, while "1.234,5" fails because thousands separators are
            // not allowed.
            if (limpio.Contains(",") && !limpio.Contains(".")) limpio = limpio.Replace(",", ".");
            decimal resultado;
            // Decimal keeps its scale, so "-3,50" comes back as "-3.50". Exponents and inner
            // spaces make the parse fail and return null.
            if (decimal.TryParse(limpio, NumberStyles.AllowDecimalPoint | NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out resultado))
                return resultado.ToString(CultureInfo.InvariantCulture);
            return null;
        }

        private static DateTime? Fecha(string texto)
        {
            DateTime resultado;
            // The fixed yyyy-MM-dd form is tried first with the invariant culture; any other text
            // is read with the current culture. The time part is discarded.
            if (DateTime.TryParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out resultado)
                || DateTime.TryParse(texto, CultureInfo.CurrentCulture, DateTimeStyles.None, out resultado))
                return resultado.Date;
            return null;
        }

        // Formatea una fecha (a medianoche) para OData como datetimeoffset,
        // con el desplazamiento de la zona local que corresponde a esa fecha.
        private static string LiteralFecha(DateTime fecha)
        {
            // Unspecified kind makes GetUtcOffset read the value as local wall time and lets
            // DateTimeOffset accept the offset. A Utc or Local kind with a mismatching offset
            // would throw.
            var f = DateTime.SpecifyKind(fecha.Date, DateTimeKind.Unspecified);
            // The offset is taken for that particular date, so days on either side of a
            // daylight-saving change get different offsets.
            var t = new DateTimeOffset(f, System.TimeZoneInfo.Local.GetUtcOffset(f));
            // Output looks like …T00:00:00+01:00, where zzz gives signed hours and minutes.
            return t.ToString("yyyy-MM-dd'T'HH:mm:sszzz", CultureInfo.InvariantCulture);
        }

        private static bool EsSi(string texto)
        {
            return texto == "1" || texto.Equals("true", StringComparison.OrdinalIgnoreCase)
                || texto.Equals("si", StringComparison.OrdinalIgnoreCase) || texto.Equals("sí", StringComparison.OrdinalIgnoreCase);
        }
    }
}
