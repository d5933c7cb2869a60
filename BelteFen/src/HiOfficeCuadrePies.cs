/*
 * Reconciles a document's tax footers and lines with the amount charged, changing the Doc_ivasDto
 * and Doc_lineasDto objects in place. Cuadrar runs CuadrarPies before CuadrarLineas, so line fixes
 * are measured against footer bases the first step may have rewritten. CuadrarPies tries, in turn,
 * a wholesale copy of IVA totals, per-footer matching, a one-cent base shift and a small IVA
 * top-up. It returns null once the footers sum exactly to the total, and a warning otherwise.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BelteFen
{
    /// <summary>
    /// Sanea en la importación los desajustes de un documento de HiOffice: pies de IVA cuyos
    /// impuestos no cuadran con lo cobrado y líneas que no suman lo de su pie.
    /// </summary>
    public static class HiOfficeCuadrePies
    {
        /// <summary>
        /// Largest gap, in either direction, that CuadrarLineas will absorb into a single line; a
        /// zero gap or a bigger one leaves the lines untouched.
        /// </summary>
        public const decimal MaxCuadreLineas = 0.05m;
        public const decimal MaxCuadreIva = 0.02m;

        /// <summary>
        /// Returns only the footer warning or null; the line step runs either way and reports
        /// nothing.
        /// </summary>
        public static string Cuadrar(IList<Doc_ivasDto> pies, IList<Doc_lineasDto> lineas,
            IEnumerable<FacturaImpuesto_HiOffice> impuestosHiOffice, decimal total, string documento)
        {
            string incidencia = CuadrarPies(pies, impuestosHiOffice, total, documento);
            CuadrarLineas(pies, lineas, total);
            return incidencia;
        }

        public static string CuadrarPies(IList<Doc_ivasDto> pies, IEnumerable<FacturaImpuesto_HiOffice> impuestosHiOffice,
            decimal total, string documento)
        {
            // A null tax list counts as empty, so every lookup below finds nothing and the footer
            // totals are only recomputed.
            List<FacturaImpuesto_HiOffice> impuestos = impuestosHiOffice?.ToList() ?? new List<FacturaImpuesto_HiOffice>();
            List<FacturaImpuesto_HiOffice> ivasHiOffice = impuestos.Where(x => x.TipoImpuesto == "IVA").ToList();

            // True only when no footer carries a recargo or IRPF rate; without those, base plus
            // IVA is a footer's whole total.
            bool igualadoAlTotal = pies.All(p => D(p.Valor_recargo) == 0 && D(p.Valor_irpf) == 0);
            // Needs a one-to-one pairing: as many IVA entries as footers, each footer rate unique,
            // and each rate matched by exactly one entry.
            if (pies.Any() && igualadoAlTotal
                && ivasHiOffice.Count == pies.Count
                && pies.All(p => pies.Count(q => q.Valor_iva == p.Valor_iva) == 1
                                 && ivasHiOffice.Count(x => x.PorcentajeImpuesto == p.Valor_iva) == 1))
            {
                // Applies only if the IVA entries add up exactly to the charged total; otherwise
                // the per-footer path below still runs.
                if (ivasHiOffice.Sum(x => D(x.TotalImporteBaseImponible) + D(x.TotalImporteImpuesto)) == total)
                {
                    foreach (Doc_ivasDto pie in pies)
                    {
                        FacturaImpuesto_HiOffice iva = ivasHiOffice.First(x => x.PorcentajeImpuesto == pie.Valor_iva);
                        // Neto follows the base only when the two were equal; a neto that already
                        // differed from the base is left as it was.
                        if (pie.Importe_neto == pie.Importe_base)
                        {
                            pie.Importe_neto = iva.TotalImporteBaseImponible;
                        }
                        pie.Importe_base = iva.TotalImporteBaseImponible;
                        pie.Importe_iva = iva.TotalImporteImpuesto;
                        pie.Importe_total = D(pie.Importe_base) + D(pie.Importe_iva);
                    }
                    return null;
                }
            }

            // Otherwise each footer takes a tax amount only from an entry whose type, rate and
            // base match exactly; a footer whose base is off by a cent keeps its own amounts, and
            // its total is recomputed regardless.
            foreach (Doc_ivasDto pie in pies)
            {
                FacturaImpuesto_HiOffice totalesImpuestosBase = impuestos.FirstOrDefault(x => x.TipoImpuesto == "IVA" && x.PorcentajeImpuesto == pie.Valor_iva && x.TotalImporteBaseImponible == pie.Importe_base);
                if (totalesImpuestosBase != null)
                {
                    pie.Importe_iva = totalesImpuestosBase.TotalImporteImpuesto;
                }
                totalesImpuestosBase = impuestos.FirstOrDefault(x => x.TipoImpuesto == "R.E" && x.PorcentajeImpuesto == pie.Valor_recargo && x.TotalImporteBaseImponible == pie.Importe_base);
                if (totalesImpuestosBase != null)
                {
                    pie.Importe_recargo = totalesImpuestosBase.TotalImporteImpuesto;
                }
                totalesImpuestosBase = impuestos.FirstOrDefault(x => x.TipoImpuesto == "IRPF" && x.PorcentajeImpuesto == pie.Valor_irpf && x.TotalImporteBaseImponible == pie.Importe_base_irpf);
                if (totalesImpuestosBase != null)
                {
                    pie.Importe_irpf = totalesImpuestosBase.TotalImporteImpuesto;
                }
                pie.Importe_total = D(pie.Importe_base) + D(pie.Importe_iva) + D(pie.Importe_recargo) - D(pie.Importe_irpf);
            }

            decimal totalPies = pies.Sum(p => D(p.Importe_total));
            if (totalPies == total)
            {
                return null;
            }

            // Shifts the base of one footer with no recargo or IRPF rate, largest base first, by
            // +0.01 and then -0.01, recomputing IVA rounded half away from zero; the first exact
            // hit wins. E.g. footers sum to 121.00 against 121.01 charged, base 100.00 at 21 %:
            // 100.01 gives IVA 21.00 and a total of 121.01.
            foreach (Doc_ivasDto pie in pies.Where(p => D(p.Valor_recargo) == 0 && D(p.Valor_irpf) == 0).OrderByDescending(p => p.Importe_base))
            {
                foreach (decimal ajuste in new[] { 1m, -1m })
                {
                    decimal baseCorregida = D(pie.Importe_base) + ajuste * 0.01m;
                    decimal ivaCorregido = Math.Round(baseCorregida * D(pie.Valor_iva) / 100m, 2, MidpointRounding.AwayFromZero);
                    if (totalPies - D(pie.Importe_total) + baseCorregida + ivaCorregido == total)
                    {
                        if (pie.Importe_neto == pie.Importe_base)
                        {
                            pie.Importe_neto = baseCorregida;
                        }
                        pie.Importe_base = baseCorregida;
                        pie.Importe_iva = ivaCorregido;
                        pie.Importe_total = baseCorregida + ivaCorregido;
                        return null;
                    }
                }
            }

            decimal diferencia = total - totalPies;
            Doc_ivasDto pieDiferencia = pies.Where(p => D(p.Valor_recargo) == 0 && D(p.Valor_irpf) == 0).OrderByDescending(p => p.Importe_base).FirstOrDefault();
            // Applies only to a gap of at most 0.02 and only when such a plain footer exists; e.g.
            // footers at 121.00 against 121.02 charged add 0.02 to that footer's IVA.
            if (pieDiferencia != null && Math.Abs(diferencia) <= 0.02m)
            {
                // El neto no admite ninguna corrección limpia: los centimos sueltos hasta el total real van al IVA.
                pieDiferencia.Importe_iva = D(pieDiferencia.Importe_iva) + diferencia;
                pieDiferencia.Importe_total = D(pieDiferencia.Importe_total) + diferencia;
                return string.Format("{0} no cuadraba con lo cobrado ({1:N2}) con ninguna base: se ha ajustado su IVA al {2:0.##} % en {3:N2}.",
                    documento, total, pieDiferencia.Valor_iva, diferencia);
            }
            // Any larger gap, or no plain footer, leaves the footers unbalanced and returns a
            // warning naming both sums.
            return string.Format("{0} se ha importado con su IVA ({1:N2}) distinto de lo cobrado ({2:N2}). Revíselo antes de facturarlo.",
                documento, totalPies, total);
        }

        /// <summary>
        /// Makes each footer's base equal the sum of its lines' bases, then makes line totals add
        /// up to the charged total, each step only for gaps up to MaxCuadreLineas.
        /// </summary>
        public static void CuadrarLineas(IList<Doc_ivasDto> pies, IList<Doc_lineasDto> lineas, decimal total)
        {
            if (lineas == null || !lineas.Any())
            {
                return;
            }

            Doc_lineasDto lineaCorregida = null;
            Doc_lineasDto lineaAjustada = null;
            foreach (Doc_ivasDto pie in pies.OrderByDescending(p => p.Importe_base))
            {
                List<Doc_lineasDto> lineasPie = lineas.Where(l => l.Codigo_iva == pie.Codigo_iva).ToList();
                if (!lineasPie.Any())
                {
                    continue;
                }
                Doc_lineasDto linea = lineasPie.OrderByDescending(l => l.Importe_base).First();
                if (lineaCorregida == null)
                {
                    lineaCorregida = linea;
                }
                // E.g. footer base 100.00 with lines of 60.00 and 39.97: the gap of 0.03 is within
                // the limit, so the 60.00 line becomes 60.03; a gap of 0.06 is left alone.
                decimal diferencia = D(pie.Importe_base) - lineasPie.Sum(l => D(l.Importe_base));
                if (diferencia == 0 || Math.Abs(diferencia) > MaxCuadreLineas)
                {
                    continue;
                }
                if (linea.Importe_neto == linea.Importe_base)
                {
                    linea.Importe_neto += diferencia;
                }
                linea.Importe_base += diferencia;
                if (lineaAjustada == null)
                {
                    lineaAjustada = linea;
                }
            }

            decimal diferenciaLineas = total - lineas.Sum(l => D(l.Importe_total_linea));
            if (diferenciaLineas == 0 || Math.Abs(diferenciaLineas) > MaxCuadreLineas)
            {
                return;
            }
            // The total gap goes to the first adjusted line, else to the largest line of the
            // largest footer, and only if no footer had lines to the line with the largest total.
            Doc_lineasDto lineaTotal = lineaAjustada ?? lineaCorregida ?? lineas.OrderByDescending(l => l.Importe_total_linea).First();
            if (lineaTotal.Importe_impuestos_incluidos == lineaTotal.Importe_total_linea)
            {
                lineaTotal.Importe_impuestos_incluidos += diferenciaLineas;
            }
            lineaTotal.Importe_total_linea += diferenciaLineas;
        }

        /// <summary>
        /// Missing amounts count as zero wherever they pass through this helper.
        /// </summary>
        private static decimal D(decimal? valor)
        {
            return valor ?? 0m;
        }
    }
}
