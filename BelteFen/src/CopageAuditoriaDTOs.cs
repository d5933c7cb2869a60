/*
 * Diffs two snapshots of a header with its stock lines and turns the result into readable text. A
 * caller fills two CopageAuditoriaCabeceraDto values and passes them to Comparar. Comparar checks
 * date, status and centre, pairs lines by Id to report removed, changed and added ones, then
 * compares entry and exit totals. ResumenTexto joins the collected messages. Numbers and dates are
 * formatted with the invariant culture, so the output does not depend on the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace BelteFen
{
    /// <summary>
    /// Linea del copage (entrada o salida de estoc) para comparar.
    /// </summary>
    public class CopageAuditoriaLineaDto
    {
        /// <summary>
        /// Comparar pairs old and new lines by this Id. PorId leaves out Guid.Empty, so such a line
        /// always shows as removed on the old side and as new on the new side, even if nothing
        /// about it changed.
        /// </summary>
        public Guid Id { get; set; }

        public short? Numero_linea { get; set; }

        /// <summary>E (entrada) o S (salida)</summary>
        public string E_S { get; set; }

        public string Fk_articulo { get; set; }

        public string Lote { get; set; }

        public string Fk_almacen { get; set; }

        public decimal Cantidad { get; set; }

        public DateTime? Fecha_hora { get; set; }
    }

    /// <summary>
    /// Cabecera de copage con sus líneas (estoc) para auditoría.
    /// </summary>
    public class CopageAuditoriaCabeceraDto
    {
        public string Fk_serie { get; set; }

        public long Numero { get; set; }

        public DateTime? Fecha { get; set; }

        public byte? Estado { get; set; }

        public int Fk_centro { get; set; }

        /// <summary>
        /// Starts as an empty list, so both totals are 0 for a fresh header; a null Lineas makes
        /// the totals and Comparar throw.
        /// </summary>
        public List<CopageAuditoriaLineaDto> Lineas { get; set; } = new List<CopageAuditoriaLineaDto>();

        /// <summary>
        /// Sums only lines whose E_S is exactly "E", case-sensitive; e.g. lines E 5, E 2.5 and S 3
        /// give 7.5. Any other E_S value is left out of both totals.
        /// </summary>
        public decimal TotalEntradas
        {
            get { return Lineas.Where(l => l.E_S == "E").Sum(l => l.Cantidad); }
        }

        public decimal TotalSalidas
        {
            get { return Lineas.Where(l => l.E_S == "S").Sum(l => l.Cantidad); }
        }
    }

    /// <summary>
    /// Diferencias entre estado anterior y nuevo del copage finalizado.
    /// </summary>
    public class CopageAuditoriaCambiosDto
    {
        /// <summary>
        /// Comparar replaces these default instances with the very objects it receives, so later
        /// edits to those headers show through the result.
        /// </summary>
        public CopageAuditoriaCabeceraDto Antes { get; set; } = new CopageAuditoriaCabeceraDto();

        public CopageAuditoriaCabeceraDto Despues { get; set; } = new CopageAuditoriaCabeceraDto();

        /// <summary>
        /// Comparar fills this in order: header fields, then changed or removed old lines, then new
        /// lines, then totals.
        /// </summary>
        public List<string> Cambios { get; set; } = new List<string>();

        public bool HayCambios
        {
            get { return Cambios.Count > 0; }
        }
    }

    /// <summary>
    /// Compara dos instantáneas de copage finalizado y describe las diferencias.
    /// </summary>
    public static class CopageAuditoriaCambios
    {
        private const string FormatoFecha = "dd/MM/yyyy HH:mm";

        /// <summary>
        /// Both headers and their Lineas must be non-null, since they are dereferenced without
        /// checks.
        /// </summary>
        public static CopageAuditoriaCambiosDto Comparar(CopageAuditoriaCabeceraDto antes, CopageAuditoriaCabeceraDto despues)
        {
            CopageAuditoriaCambiosDto resultado = new CopageAuditoriaCambiosDto
            {
                Antes = antes,
                Despues = despues
            };

            List<string> cambios = resultado.Cambios;

            // Compares full DateTime values, but Fecha() prints only to the minute, so e.g.
            // 10:15:00 versus 10:15:30 is reported with the same text on both sides.
            if (antes.Fecha != despues.Fecha)
                cambios.Add("Fecha del copage: " + Fecha(antes.Fecha) + " -> " + Fecha(despues.Fecha));

            // Nullable comparison: two nulls count as equal.
            if (antes.Estado != despues.Estado)
                cambios.Add("Estado: " + Estado(antes.Estado) + " -> " + Estado(despues.Estado));

            if (antes.Fk_centro != despues.Fk_centro)
                cambios.Add("Centro: " + antes.Fk_centro + " -> " + despues.Fk_centro);

            // These are lookups only; the loops below still walk the original lists. An old line
            // whose Id repeats is therefore compared once per occurrence against the same new
            // line.
            Dictionary<Guid, CopageAuditoriaLineaDto> lineasAntes = PorId(antes.Lineas);
            Dictionary<Guid, CopageAuditoriaLineaDto> lineasDespues = PorId(despues.Lineas);

            // OrderBy keeps list order for equal keys and puts lines with a null Numero_linea
            // first.
            foreach (CopageAuditoriaLineaDto antiguo in antes.Lineas.OrderBy(l => l.Numero_linea))
            {
                CopageAuditoriaLineaDto nuevo;
                // An old line with no new line of the same Id is reported once as removed and
                // skips the field comparison.
                if (!lineasDespues.TryGetValue(antiguo.Id, out nuevo))
                {
                    cambios.Add("Linea " + Num(antiguo) + " eliminada: " + Desc(antiguo)
                        + " cantidad " + Cant(antiguo.Cantidad));
                    continue;
                }

                List<string> detalle = new List<string>();
                if (antiguo.Cantidad != nuevo.Cantidad)
                    detalle.Add("cantidad " + Cant(antiguo.Cantidad) + " -> " + Cant(nuevo.Cantidad));
                if (antiguo.E_S != nuevo.E_S)
                    detalle.Add("E/S " + antiguo.E_S + " -> " + nuevo.E_S);
                // E_S and Fk_articulo use plain string equality, so null versus "" counts as a
                // change. Lote and Fk_almacen below use ?? "", which makes null and "" equal.
                if (antiguo.Fk_articulo != nuevo.Fk_articulo)
                    detalle.Add("articulo " + antiguo.Fk_articulo + " -> " + nuevo.Fk_articulo);
                if ((antiguo.Lote ?? "") != (nuevo.Lote ?? ""))
                    detalle.Add("lote " + antiguo.Lote + " -> " + nuevo.Lote);
                if ((antiguo.Fk_almacen ?? "") != (nuevo.Fk_almacen ?? ""))
                    detalle.Add("almacen " + antiguo.Fk_almacen + " -> " + nuevo.Fk_almacen);
                if (antiguo.Fecha_hora != nuevo.Fecha_hora)
                    detalle.Add("fecha " + Fecha(antiguo.Fecha_hora) + " -> " + Fecha(nuevo.Fecha_hora));

                if (detalle.Count > 0)
                    cambios.Add("Linea " + Num(antiguo) + " " + Desc(antiguo) + ": " + string.Join(", ", detalle));
            }

            // This second pass reports only Ids absent from the old side; lines present on both
            // sides were handled above.
            foreach (CopageAuditoriaLineaDto nuevo in despues.Lineas.OrderBy(l => l.Numero_linea))
            {
                if (!lineasAntes.ContainsKey(nuevo.Id))
                    cambios.Add("Linea " + Num(nuevo) + " nueva: " + Desc(nuevo)
                        + " cantidad " + Cant(nuevo.Cantidad));
            }

            // Totals are compared after the line pass, so one edit can yield several messages.
            // Turning the only 10-unit line from E to S gives the E/S detail, Total entradas 10 ->
            // 0 and Total salidas 0 -> 10.
            if (antes.TotalEntradas != despues.TotalEntradas)
                cambios.Add("Total entradas: " + Cant(antes.TotalEntradas) + " -> " + Cant(despues.TotalEntradas));

            if (antes.TotalSalidas != despues.TotalSalidas)
                cambios.Add("Total salidas: " + Cant(antes.TotalSalidas) + " -> " + Cant(despues.TotalSalidas));

            return resultado;
        }

        public static string ResumenTexto(CopageAuditoriaCambiosDto cambios)
        {
            // An empty Cambios list yields a fixed sentence. Otherwise each change becomes its own
            // "- " line after the heading, separated by Environment.NewLine.
            if (!cambios.HayCambios)
                return "Copage finalizado guardado de nuevo sin cambios en fecha, centro ni lineas"
                    + " (movimientos de estoc regenerados).";

            StringBuilder sb = new StringBuilder();
            sb.Append("Copage finalizado modificado. Cambios:");
            foreach (string c in cambios.Cambios)
            {
                sb.Append(Environment.NewLine).Append("- ").Append(c);
            }

            return sb.ToString();
        }

        private static Dictionary<Guid, CopageAuditoriaLineaDto> PorId(IEnumerable<CopageAuditoriaLineaDto> lineas)
        {
            var dict = new Dictionary<Guid, CopageAuditoriaLineaDto>();
            foreach (CopageAuditoriaLineaDto linea in lineas)
            {
                // Skips Guid.Empty and keeps the first line for a repeated Id, so later duplicates
                // never become the match target.
                if (linea.Id == Guid.Empty || dict.ContainsKey(linea.Id))
                    continue;

                dict[linea.Id] = linea;
            }

            return dict;
        }

        private static string Fecha(DateTime? f)
        {
            return f.HasValue ? f.Value.ToString(FormatoFecha, CultureInfo.InvariantCulture) : "(sin fecha)";
        }

        private static string Cant(decimal c)
        {
            // Prints up to four decimals with trailing zeros dropped: 2.5000 gives "2.5" and
            // 1.23456 gives "1.2346". Amounts that differ beyond the fourth decimal can therefore
            // print identically.
            return c.ToString("0.####", CultureInfo.InvariantCulture);
        }

        private static string Num(CopageAuditoriaLineaDto l)
        {
            // A line without Numero_linea prints as "?".
            return l.Numero_linea.HasValue ? l.Numero_linea.Value.ToString(CultureInfo.InvariantCulture) : "?";
        }

        private static string Desc(CopageAuditoriaLineaDto l)
        {
            // Null parts concatenate as empty text, so a line with no lote leaves a blank between
            // "lote" and "alm.".
            return l.E_S + " " + l.Fk_articulo + " lote " + l.Lote + " alm. " + l.Fk_almacen;
        }

        private static string Estado(byte? e)
        {
            if (!e.HasValue)
                return "(sin estado)";

            // Codes without a case fall through to the number itself, e.g. 5 prints "5".
            switch (e.Value)
            {
                case 0: return "PROPUESTO";
                case 1: return "VALIDADO";
                case 2: return "FINALIZADO";
                case 3: return "EN_PROCESO";
                case 9: return "BORRADOR";
                default: return e.Value.ToString(CultureInfo.InvariantCulture);
            }
        }
    }
}
