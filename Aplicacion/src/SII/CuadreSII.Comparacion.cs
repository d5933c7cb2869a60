using BelteFen;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Aplicacion.SII
{
    /// <summary>
    /// Cruce del libro importado de la AEAT con lo que Solrelor tiene guardado, casado por la CLAVE: (origen, serie, número).
    /// La clave sale de la descripción de la AEAT y, a falta de ella, del número de factura (con el NIF en las recibidas).
    /// Los importes se cruzan por tipo de IVA y de recargo.
    /// </summary>
    public static class CuadreSII
    {
        /// <summary>Descripción que Solrelor pone al enviar un documento al libro de facturas emitidas / recibidas:
        /// "Factura " o "Liquidación " + serie + "-" + número + " (".</summary>
        static readonly Regex RxDescripcion = new Regex( @"^(Factura|Liquidaci[oó]n) (.+)-(\d+) \(", RegexOptions.Compiled );

        public const string CUADRA = "Cuadra";
        public const string DISTINTO = "Importes distintos";
        public const string SOLO_SOLRELOR = "Solo en Solrelor";
        public const string SOLO_AEAT = "Solo en la AEAT";
        public const string OTRO_PERIODO = "Otro periodo";
        /// <summary>Documento de Solrelor sin registro vivo en la AEAT, pero con uno anulado bajo su clave.</summary>
        public const string ANULADA_AEAT = "Anulada en la AEAT";
        /// <summary>Tolerancia del céntimo por los decimales del fichero.</summary>
        const decimal Tolerancia = 0.005m;

        /// <summary>Claves de los documentos que la AEAT trae en el trecho de fechas, con la descripción de Solrelor,
        /// y que no están entre los de Solrelor recibidos. Se toma la fecha de expedición en emitidas y la de registro en recibidas.</summary>
        public static List<ClaveDocumentoSII> ClavesQueFaltan(IEnumerable<RegistroAEAT> aeat, IEnumerable<DTO_PIE_IVA_CUADRE_SII> solrelor, bool emitidas, DateTime desde, DateTime hasta)
        {
            var enElLibro = new HashSet<string>(solrelor.Select(p => Clave(p.Origen, p.Serie, p.Numero)));
            var faltan = new List<ClaveDocumentoSII>();
            foreach (var r in aeat.Where(r => r.Estado != "Anulada"))   // una anulada sin par tampoco sería un hueco
            {
                var f = emitidas ? r.FechaExpedicion : r.FechaRegContable;
                if (f == null || f.Value.Date < desde.Date || f.Value.Date > hasta.Date) continue;
                var c = ClaveDesdeDescripcion(r.Descripcion, emitidas);
                if (c == null || enElLibro.Contains(c)) continue;
                var partes = c.Split('|');
                // The key was built by Clave, so it splits into origin, series and number. The
                // number is digits from the regex.
                faltan.Add(new ClaveDocumentoSII { Origen = partes[0], Serie = partes[1], Numero = long.Parse(partes[2]) });
                // The key is added to the set so a second live AEAT record with the same key is
                // not reported twice.
                enElLibro.Add(c);   // que la misma factura no salga dos veces en la consulta
            }
            return faltan;
        }

        /// <summary>Meses que aún conviene consultar: los de la fecha de expedición de los documentos de Solrelor que salen
        /// «solo en Solrelor» o «anulada en la AEAT» y que constan enviados y aceptados (con o sin errores), quitando los
        /// ya consultados. Los más recientes primero y como mucho <paramref name="maximo"/>.</summary>
        public static List<DateTime> MesesAdicionales( ResultadoCuadreSII res, IEnumerable<DTO_PIE_IVA_CUADRE_SII> solrelor, IEnumerable<DateTime> mesesConsultados, int maximo = 12 )
        {
            // Consulted months are reduced to the first day, so any date in a month counts as that
            // month consulted.
            var hechos = new HashSet<DateTime>( mesesConsultados.Select( m => new DateTime( m.Year, m.Month, 1 ) ) );
            var claves = new HashSet<string>( res.Filas.Where( f => f.Estado == SOLO_SOLRELOR || f.Estado == ANULADA_AEAT ).Select( f => f.Clave ) );
            return solrelor.Where( p => claves.Contains( Clave( p.Origen, p.Serie, p.Numero ) )
                    && ( p.SII_Estado == 1
                         || p.SII_Estado == 3 ) )
                .Select( p => new DateTime( p.FechaExpedicion.Year, p.FechaExpedicion.Month, 1 ) )
                .Distinct().Where( m => !hechos.Contains( m ) )
                .OrderByDescending( m => m ).Take( maximo ).ToList();
        }

        public static ResultadoCuadreSII Comparar(List<RegistroAEAT> aeat, List<DTO_PIE_IVA_CUADRE_SII> solrelor, bool emitidas, DateTime desde, DateTime hasta)
        {
            var res = new ResultadoCuadreSII();
            var porClave = solrelor.GroupBy(p => Clave(p.Origen, p.Serie, p.Numero)).ToDictionary(g => g.Key, g => g.ToList());

            // El número de factura como segundo camino, cuando la descripción no da la clave: en emitidas por el número,
            // en recibidas por NIF + número, que dos proveedores pueden repetir número.
            var porNumero = new Dictionary<string, string>();
            foreach (var kv in porClave)
            {
                var p = kv.Value[0];
                var k = emitidas ? Normaliza(p.NumeroFacturaEmisor) : Normaliza(p.NIF) + "|" + Normaliza(p.NumeroFacturaEmisor);
                // On a duplicate number the first Solrelor document wins, and later ones get no
                // fallback match. Documents with an empty invoice number are never indexed.
                if (!string.IsNullOrEmpty(p.NumeroFacturaEmisor) && !porNumero.ContainsKey(k)) porNumero[k] = kv.Key;
            }

            // Las anuladas no se cruzan: solo marcan, con su clave, los documentos de Solrelor anulados en la AEAT.
            res.AnuladosAEAT = aeat.Count(r => r.Estado == "Anulada");
            var viven = aeat.Where(r => r.Estado != "Anulada").ToList();
            // Cancelled records only supply keys here. Those without a key cannot mark any Solrelor
            // document.
            var clavesAnuladas = new HashSet<string>(aeat.Where(r => r.Estado == "Anulada").Select(ClaveDe).Where(k => k != null));
            // The counter only includes live records whose own date is in the period.
            res.RegistrosAEAT = viven.Count(RegistroEnPeriodo);

            // Registros vivos de la AEAT por clave; los que no casan con Solrelor solo entran si son del periodo, con una clave propia.
            var grupos = new Dictionary<string, List<RegistroAEAT>>();

            foreach (var r in viven)
            {
                var k = ClaveDe(r);
                if (k == null || !porClave.ContainsKey(k))
                {
                    // A live AEAT record with no Solrelor pair is only kept if its own date falls
                    // in the period. Otherwise it belongs to another consultation.
                    if (!EnPeriodo(FechaAEATDe(r))) continue;                           // de fuera del periodo y sin el par que la juntaría: no es de aquí
                    // This is a synthetic key: issuer, invoice number and issue-date text. The
                    // "AEAT|" prefix never clashes with the FV/FC/LIQ keys from Solrelor. Records
                    // repeating all three fields are added together into one group.
                    k = "AEAT|" + (r.NIFEmisor ?? r.IDOtroEmisor) + "|" + r.NumSerieFactura + "|" + r.FechaExpedicionTexto;
                }
                if (!grupos.TryGetValue(k, out var g)) grupos[k] = g = new List<RegistroAEAT>();
                g.Add(r);
            }

            var claves = new HashSet<string>(porClave.Keys);
            claves.UnionWith(grupos.Keys);

            foreach (var clave in claves)
            {
                porClave.TryGetValue(clave, out var filasSolrelor);
                grupos.TryGetValue(clave, out var gaeat);
                // The period test uses the first Solrelor line of the document, since all its lines
                // share the same dates.
                var enPeriodoSolrelor = filasSolrelor != null && EnPeriodo(FechaSolrelorDe(filasSolrelor[0]));
                var enPeriodoAEAT = gaeat != null && gaeat.Any(RegistroEnPeriodo);
                // Keys reached only through out-of-period data are dropped. A Solrelor document
                // outside the period still matches if its AEAT pair falls inside it, and then
                // shows as OTRO_PERIODO.
                if (!enPeriodoSolrelor && !enPeriodoAEAT) continue;       // ninguno de los dos es del periodo

                var porTipo = new Dictionary<(decimal Tipo, decimal Re), FilaCuadreSII>();
                FilaCuadreSII Fila(decimal tipo, decimal re)
                {
                    // Rates are rounded to two decimals so that 21, 21.0 and 21.000 from either
                    // side land in the same row. The key is the rounded pair of VAT rate and
                    // surcharge rate.
                    var k = (Math.Round(tipo, 2), Math.Round(re, 2));
                    if (!porTipo.TryGetValue(k, out var f)) porTipo[k] = f = new FilaCuadreSII { PcIva = k.Item1, PcRe = k.Item2 };
                    return f;
                }

                if (filasSolrelor != null)
                    foreach (var p in filasSolrelor)
                    {
                        var f = Fila(p.Pc_iva, p.Pc_re);
                        f.BaseSolrelor += p.Base;
                        f.CuotaSolrelor += p.Cuota;
                        f.ReSolrelor += p.CuotaRe;
                        var cod = p.CodigoIva.ToString();
                        // Each Solrelor VAT code is listed once per row, even when several Solrelor
                        // lines share a rate.
                        f.CodigosIva = string.IsNullOrEmpty(f.CodigosIva) ? cod : (f.CodigosIva.Split(',').Contains(cod) ? f.CodigosIva : f.CodigosIva + "," + cod);
                    }
                if (gaeat != null)
                    foreach (var d in gaeat.SelectMany(r => r.Desglose))
                    {
                        var f = Fila(d.Tipo, d.TipoRE);
                        f.BaseAEAT += d.Base;
                        f.CuotaAEAT += d.Cuota;
                        f.ReAEAT += d.CuotaRE;
                    }

                string estado;
                if (filasSolrelor == null) estado = SOLO_AEAT;
                else if (gaeat == null) estado = clavesAnuladas.Contains(clave) ? ANULADA_AEAT : SOLO_SOLRELOR;
                else if (enPeriodoSolrelor != enPeriodoAEAT) estado = OTRO_PERIODO;
                else estado = porTipo.Values.All(f => Math.Abs(f.DifBase) < Tolerancia && Math.Abs(f.DifCuota) < Tolerancia && Math.Abs(f.DifRe) < Tolerancia)
                    ? CUADRA : DISTINTO;

                var pa = filasSolrelor?[0];
                var p1 = gaeat?[0];
                foreach (var f in porTipo.Values.OrderBy(x => x.PcIva).ThenBy(x => x.PcRe))
                {
                    f.Estado = estado;
                    f.Clave = clave;
                    f.Origen = pa?.Origen == "FV" ? "Factura venta" : pa?.Origen == "FC" ? "Factura compra" : pa?.Origen == "LIQ" ? "Liquidación" : "";
                    f.Serie = pa?.Serie;
                    f.Numero = pa?.Numero;
                    // When there is no Solrelor side, the key came from grupos, so p1 is never null
                    // here.
                    f.Documento = pa != null ? $"{pa.Serie}-{pa.Numero}" : p1.NumSerieFactura;
                    f.FechaSolrelor = pa == null ? (DateTime?) null : FechaSolrelorDe(pa);
                    f.FechaAEAT = p1 == null ? (DateTime?) null : FechaAEATDe(p1);
                    // In received invoices the NIF falls back to the issuer NIF, or to the foreign
                    // ID when there is none.
                    f.NIF = pa?.NIF ?? (emitidas ? p1?.NIFContraparte : p1?.NIFEmisor ?? p1?.IDOtroEmisor);
                    f.Nombre = pa?.Nombre ?? p1?.NombreContraparte;
                    f.NumeroAEAT = p1?.NumSerieFactura;
                    f.TipoFacturaAEAT = p1?.TipoFactura;
                    f.DescripcionAEAT = p1?.Descripcion;
                    // El estado en el libro del SII del documento de Solrelor; sin empresa no sale en el envío.
                    f.EstadoSIISolrelor = pa == null ? "" : !pa.Fk_empresa.HasValue
                        ? TextoEstadoSII( pa.SII_Estado ) + " · SIN EMPRESA: no sale en el envío al SII"
                        : TextoEstadoSII( pa.SII_Estado );
                    res.Filas.Add(f);
                }
                // This counts documents, not rows: a document with three VAT rates adds one.
                res.DocumentosPorEstado[estado] = (res.DocumentosPorEstado.TryGetValue(estado, out var n) ? n : 0) + 1;
                // Only Solrelor documents dated in the period are counted, whatever their state.
                if (filasSolrelor != null && enPeriodoSolrelor) res.DocumentosSolrelor++;
            }

            // This is the date the AEAT ledger is queried by: issue date in issued invoices,
            // accounting registration date in received ones.
            DateTime? FechaAEATDe(RegistroAEAT r) => emitidas ? r.FechaExpedicion : r.FechaRegContable;     // criterio del consultado
            bool EnPeriodo(DateTime? f) => f != null && f.Value.Date >= desde.Date && f.Value.Date <= hasta.Date;
            // In received invoices, a missing registration date falls back to the issue date.
            DateTime? FechaSolrelorDe(DTO_PIE_IVA_CUADRE_SII p) => emitidas ? p.FechaExpedicion : p.FechaRegistro ?? p.FechaExpedicion;

            string ClaveDe(RegistroAEAT r)                       // la clave del documento: su descripción, o el número de factura a falta de ella
            { var c = ClaveDesdeDescripcion(r.Descripcion, emitidas); return c ?? (porNumero.TryGetValue(emitidas ? Normaliza(r.NumSerieFactura) : Normaliza(r.NIFEmisor ?? r.IDOtroEmisor) + "|" + Normaliza(r.NumSerieFactura), out var k) ? k : null); }
            bool RegistroEnPeriodo(RegistroAEAT r) => EnPeriodo(FechaAEATDe(r));

            // This is the display order: discrepancies first and matches last. An unknown state
            // would get index -1 and sort first.
            var orden = new[] { DISTINTO, SOLO_SOLRELOR, SOLO_AEAT, OTRO_PERIODO, ANULADA_AEAT, CUADRA };
            res.Filas = res.Filas.OrderBy(f => Array.IndexOf(orden, f.Estado)).ThenBy(f => f.Serie).ThenBy(f => f.Numero).ThenBy(f => f.Documento).ToList();
            return res;
        }

        public static string ClaveDesdeDescripcion(string descripcion, bool emitidas)
        {
            // The series group is greedy, so the number is the digits after the last hyphen. For
            // example, "Factura A-B-12 (x" gives series "A-B" and number 12.
            var m = RxDescripcion.Match((descripcion ?? "").Trim());
            if (!m.Success) return null;
            // In issued invoices the origin is always FV, even for a "Liquidación" description.
            var origen = emitidas ? "FV" : m.Groups[1].Value.StartsWith("Liquid") ? "LIQ" : "FC";
            return Clave(origen, m.Groups[2].Value, long.Parse(m.Groups[3].Value));
        }

        public static string Clave(string origen, string serie, long numero) => $"{origen}|{serie}|{numero}";
        /// <summary>
        /// Numbers and NIFs are compared without surrounding spaces and without regard to case.
        /// </summary>
        static string Normaliza(string s) => (s ?? "").Trim().ToUpperInvariant();
        /// <summary>Estado en el libro del SII. Cualquier otro valor, o ninguno, es «Sin enviar».</summary>
        static string TextoEstadoSII( int? estado )
        {
            switch ( estado )
            {
                case 1: return "Enviada (correcta)";
                case 2: return "Rechazada";
                case 3: return "Aceptada con errores";
                default: return "Sin enviar";
            }
        }
    }
}
