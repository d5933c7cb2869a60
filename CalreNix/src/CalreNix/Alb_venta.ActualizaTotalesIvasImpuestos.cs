/*
 * Rebuilds a document's per-tax-code summary rows (Alb_venta_ivas) from its lines and their extra
 * line taxes, then refreshes the document totals. Unsaved rows are first dropped and saved ones
 * marked deleted. Line amounts are then grouped by Codigo_iva, and extra line taxes are grouped by
 * their own code. Each line group is written to a summary row, found by its rates or newly added,
 * in one of three ways: copying the line sums when NoRecalcular is set, splitting VAT out of
 * VAT-included amounts when Tarifa_iva_incluido is set (pushing rounding gaps back into a line),
 * or applying the document discounts and rates to net amounts otherwise. Codes seen only in extra
 * taxes get rows of their own, rows whose code no longer appears are removed, and
 * ActualizaTotalesFactura runs last.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalreNix
{
    public partial class Alb_venta : IObjectWithChangeTracker, INotifyPropertyChanged, IDocumentoConDirecciones, IDocumentoConFito, IDocumentoConFechasFito
    {
        /// <summary>
        /// NoRecalcular takes precedence over Tarifa_iva_incluido: when true, the line sums for
        /// VAT, recargo, IRPF and total are copied as they are instead of being derived from rates.
        /// Rows are edited in place in this.Alb_venta_ivas, so each row's change tracker state
        /// decides what gets saved.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos(bool NoRecalcular = false)
        {
            // ivf scales the VAT rate, and ivg is the divisor that turns the percentage fields
            // (Valor_iva, Valor_recargo, Valor_irpf, Dto_esp, Dto_pp) into fractions.
            int ivf = 1;
            int ivg = 100;

            //esta query obtiene los valores de los desgloses de iva por linea y los agrupa por iva.
            Alb_venta_ivas ivabase = new Alb_venta_ivas();

            //borrar todos los que no estén guardados.
            for (int x = this.Alb_venta_ivas.Count - 1; x >= 0; x--)
            {
                Alb_venta_ivas item = this.Alb_venta_ivas[x];
                // Rows already known to the store are only marked deleted and stay in the
                // collection, so the rate lookups below can find and reuse them; rows added since
                // the last save are removed outright.
                if (item.ChangeTracker.State != ObjectState.Added)
                {
                    item.MarkAsDeleted();
                }
                else
                {
                    // Tracking is paused around the removal so taking the row out is not recorded
                    // as a change, then resumed on the detached row.
                    item.StopTracking();
                    this.Alb_venta_ivas.Remove(item);
                    item.StartTracking();
                }
            }
            // Without a currency, amounts fall back to 2 decimals; every rounding and truncation
            // below reads Decimales_importes, so this keeps divisa non-null on all paths.
            Divisa divisa = Divisa1 ?? new Divisa()
            {
                Decimales_precio = 6,
                Decimales_importes = 2,
                Decimales_total_doc = 2
            };
            // One entry per Codigo_iva among the lines: amounts are summed and rates take the
            // group's maximum, so lines sharing a code but with different rates report the highest
            // one. Groups whose amounts are all zero are dropped, and the rest are ordered by
            // code. Example: two lines with code 1 and bases 50 and 30 give one entry with
            // Importe_base 80.
            var query = this.Alb_venta_lineas.GroupBy(col => col.Codigo_iva).Select(x => new
            {
                codigo_iva = x.FirstOrDefault().Codigo_iva,
                Importe_base = x.Sum(y => y.Importe_base),
                Importe_iva_incluido = x.Sum(y => y.Importe_impuestos_incluidos),
                Importe_dto1 = x.Sum(y => y.Importe_dto1),
                Importe_dto2 = x.Sum(y => y.Importe_dto2),
                Imp_dto_pp = x.Sum(y => y.Imp_dto_pp),
                Imp_dto_esp = x.Sum(y => y.Imp_dto_esp),
                Importe_neto = x.Sum(y => y.Importe_neto),
                Importe_iva = x.Sum(y => y.Importe_iva),
                Importe_recargo = x.Sum(y => y.Importe_recargo),
                Aplicacion_irpf = x.Max(y => y.Aplicacion_irpf),
                x.FirstOrDefault().Iva,
                Importe_irpf = x.Sum(y => y.Importe_irpf),
                Importe_total_linea = x.Sum(y => y.Importe_total_linea),
                Valor_iva = x.Max(y => y.Valor_iva),
                Valor_recargo = x.Max(y => y.Valor_recargo),
                Valor_irpf = x.Max(y => y.Valor_irpf)
            }).Where(y => y.Importe_total_linea != 0 || y.Importe_recargo != 0 || y.Importe_neto != 0 || y.Importe_iva_incluido != 0 || y.Importe_iva != 0 || y.Importe_base != 0 || y.Importe_irpf != 0).OrderBy(y => y.codigo_iva).ToList();

            // Extra line taxes are grouped by their own Codigo_iva, which can differ from the code
            // of their line. Entries without one, or where both Valor_impuesto and Importe_base are zero, are skipped. The rates
            // are the taxes' own.
            var impuestosAgrupados =
                this.Alb_venta_lineas.SelectMany(l => l.Alb_venta_lineas_impuestos)
                .Where(i => (i.Valor_impuesto != 0 || i.Importe_base != 0) && i.Codigo_iva != null)
                .GroupBy(cond => cond.Codigo_iva.Value)
                .ToDictionary(cond => cond.Key, cond => new
                {
                    Base = cond.Sum(d => d.Importe_base.GetValueOrDefault()),
                    Iva = cond.Sum(d => d.Importe_iva.GetValueOrDefault()),
                    Recargo = cond.Sum(d => d.Importe_recargo.GetValueOrDefault()),
                    Irpf = cond.Sum(d => d.Importe_irpf.GetValueOrDefault()),
                    Total = cond.Sum(d => d.Importe_total.GetValueOrDefault()),
                    Valor_iva = cond.Max(d => d.Valor_iva),
                    Valor_recargo = cond.Max(d => d.Valor_recargo),
                    Valor_irpf = cond.Max(d => d.Valor_irpf),
                    Aplicacion_irpf = cond.Max(i => i.Aplicacion_irpf)
                });

            // With no non-zero line group, the else branch below drops every summary row,
            // including any that an extra tax alone would have produced.
            if (query.Count > 0)
            {
                if (NoRecalcular)
                {
                    //podríamos utilizar el aux, pero este codigo no vale en el caso de Tarifa_iva_incluido, por tanto es exclusivo para el caso de no recalcular
                    foreach (var item in query)
                    {
                        // Rows are matched on the three rates only, not on the code, so a row of
                        // another code with equal rates is reused; when two groups match the same
                        // row, the later group's assignments replace the earlier one's.
                        ivabase = this.Alb_venta_ivas.Where(cond => item.Valor_iva == cond.Valor_iva && item.Valor_recargo == cond.Valor_recargo && item.Valor_irpf == cond.Valor_irpf).FirstOrDefault();
                        if (ivabase == null)
                        {
                            // A new row takes the group's code; a reused row keeps its own code,
                            // and that is the key the extra-tax lookup below uses.
                            ivabase = new Alb_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Alb_venta_ivas.Add(ivabase);
                        }
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;
                        // Discount sums that are null count as zero here. Example: 121
                        // VAT-included with no discounts stays 121.
                        decimal? importeSinDto = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0) - (item.Imp_dto_pp ?? 0) - (item.Imp_dto_esp ?? 0);
                        // Strips VAT from the VAT-included amount: base = amount / (1 +
                        // Valor_iva/100), rounded to the currency's amount decimals, so 121 at 21%
                        // gives 100.00. Base and net get the same value.
                        ivabase.Importe_base = ivabase.Importe_neto = (importeSinDto / ((ivf * +ivabase.Valor_iva / ivg) + 1)).Round(divisa.Decimales_importes.ToByte());

                        // No null coalescing here: with lifted decimal? arithmetic, if either line
                        // discount sum is null, baseDto and both discount amounts below become
                        // null.
                        decimal? baseDto = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                        ivabase.Imp_dto_esp = Extensores.TruncateDecimal(baseDto * Dto_esp / ivg, divisa.Decimales_importes.ToByte());
                        baseDto = Extensores.TruncateDecimal(baseDto - ivabase.Imp_dto_esp, divisa.Decimales_importes.ToByte());
                        // The prompt-payment discount is taken on what remains after the special
                        // discount, and both are truncated rather than rounded. Example: baseDto
                        // 200 with Dto_esp 5 and Dto_pp 2 gives 10.00, then 190, then 3.80.
                        ivabase.Imp_dto_pp = Extensores.TruncateDecimal(baseDto * Dto_pp / ivg, divisa.Decimales_importes.ToByte());

                        ivabase.Importe_iva = item.Importe_iva;
                        ivabase.Importe_irpf = item.Importe_irpf;
                        ivabase.Importe_recargo = item.Importe_recargo;
                        // VAT, IRPF, recargo and total come straight from the line sums; none of
                        // them is derived from the rates.
                        ivabase.Importe_total = item.Importe_total_linea;

                        // Extra line taxes sharing the row's code add their own sums on top, with
                        // their base added to both net and base.
                        if (impuestosAgrupados.ContainsKey(ivabase.Codigo_iva))
                        {
                            ivabase.Importe_neto += impuestosAgrupados[ivabase.Codigo_iva].Base;
                            ivabase.Importe_base += impuestosAgrupados[ivabase.Codigo_iva].Base;
                            ivabase.Importe_iva += impuestosAgrupados[ivabase.Codigo_iva].Iva;
                            ivabase.Importe_recargo += impuestosAgrupados[ivabase.Codigo_iva].Recargo;
                            ivabase.Importe_irpf += impuestosAgrupados[ivabase.Codigo_iva].Irpf;
                            ivabase.Importe_total += impuestosAgrupados[ivabase.Codigo_iva].Total;
                        }

                    }
                }

                else if (this.Tarifa_iva_incluido)
                {
                    foreach (var item in query)
                    {
                        // Same rate-only row match as in the NoRecalcular branch.
                        ivabase = this.Alb_venta_ivas.Where(cond => item.Valor_iva == cond.Valor_iva && item.Valor_recargo == cond.Valor_recargo && item.Valor_irpf == cond.Valor_irpf).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Alb_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Alb_venta_ivas.Add(ivabase);
                        }

                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;
                        // Document discounts in this branch are taken on the VAT-included amount
                        // less the line discounts, where a null line discount sum counts as zero.
                        decimal? total = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0);
                        decimal? baseImp = total - (item.Importe_dto2 ?? 0);

                        // Special discount first, then prompt payment on the truncated remainder.
                        // Example: 200 with Dto_esp 5 and Dto_pp 2 gives 10.00 and then 3.80.
                        ivabase.Imp_dto_esp = Extensores.TruncateDecimal(baseImp * Dto_esp / ivg, divisa.Decimales_importes.ToByte());

                        decimal? dtoesp = Extensores.TruncateDecimal(baseImp - ivabase.Imp_dto_esp, divisa.Decimales_importes.ToByte());

                        ivabase.Imp_dto_pp = Extensores.TruncateDecimal(dtoesp * Dto_pp / ivg, divisa.Decimales_importes.ToByte());

                        // Built from the lines' sums of all four discounts, not from the amounts
                        // just computed for the row; any null sum makes the whole value null.
                        decimal? baseimponible = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - item.Imp_dto_esp - item.Imp_dto_pp;

                        // Base = baseimponible / (1 + rate/100), rounded, and VAT is taken as the
                        // remainder, so base plus VAT equals baseimponible exactly. Example: 100
                        // at 21% gives 82.64 and 17.36.
                        ivabase.Importe_neto = ivabase.Importe_base = (baseimponible / ((ivf * +ivabase.Valor_iva / ivg) + 1)).Round(divisa.Decimales_importes.ToByte());
                        ivabase.Importe_iva = baseimponible - ivabase.Importe_base;

                        // Captured before extra taxes are added, because the difference pushed
                        // into a line below must compare like with like.
                        decimal? importeBase = ivabase.Importe_base;
                        decimal? importeIva = ivabase.Importe_iva;

                        decimal importecalculo = 0;
                        decimal iva = 0;

                        // Extra taxes with the row's code add their base, plus VAT on it at the
                        // row's rate rounded away from zero: a base of 10 at 21% adds 2.10.
                        // Otherwise importecalculo and iva stay 0 for the total below.
                        if (impuestosAgrupados.ContainsKey(ivabase.Codigo_iva))
                        {
                            importecalculo = impuestosAgrupados[ivabase.Codigo_iva].Base;
                            iva = Math.Round(importecalculo * ivabase.Valor_iva.ToDecimal() / 100, divisa.Decimales_importes.ToInt(), MidpointRounding.AwayFromZero);
                            ivabase.Importe_neto += importecalculo;
                            ivabase.Importe_base += importecalculo;
                            ivabase.Importe_iva += iva;
                        }

                        // AplicarSolo takes IRPF on the base alone; any other value, or null,
                        // takes it on base plus VAT, and Importe_base_irpf records which amount
                        // was used.
                        if (item.Aplicacion_irpf != null && item.Aplicacion_irpf == (byte)IrpfTipoAplicacionEnum.AplicarSolo)
                        {
                            ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / ivg).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base;
                        }
                        else
                        {
                            ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / ivg).Round(divisa.Decimales_importes.ToInt());
                            ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                        }

                        // Recargo is taken on the full base including extra taxes, while
                        // importeRecargo recomputes it on the base before them, for the line
                        // adjustment.
                        ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / ivg).Round(divisa.Decimales_importes.ToInt());
                        decimal? importeRecargo = (importeBase * ivabase.Valor_recargo / ivg).Round(divisa.Decimales_importes.ToInt());
                        // Rebuilt from the VAT-included amount, so the extra tax base and its VAT
                        // are added explicitly, then recargo is added and IRPF withheld.
                        ivabase.Importe_total = (item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp + importecalculo + iva + ivabase.Importe_recargo - ivabase.Importe_irpf).Round(divisa.Decimales_importes.ToInt());

                        //colocar diferencias en la última linea con el iva.
                        Alb_venta_lineas linea = Alb_venta_lineas.Where(cond => cond.Codigo_iva == ivabase.Codigo_iva).OrderByDescending(cond => cond.Cantidad).FirstOrDefault();
                        // The line with this code and the largest Cantidad absorbs the gap between
                        // the row's figures (taken before extra taxes) and the lines' sums, so the
                        // lines add up to the row. Example: lines summing to a base of 82.63
                        // against a row base of 82.64 get +0.01. Net is adjusted against the
                        // lines' net sum.
                        decimal? difbase = importeBase - item.Importe_base;
                        decimal? dif = importeIva - item.Importe_iva;
                        decimal? dif2 = importeRecargo - item.Importe_recargo;

                        // The VAT-included amount and the line total below each take the base, VAT
                        // and recargo differences together.
                        linea.Importe_base += difbase;
                        linea.Importe_neto += importeBase - item.Importe_neto;
                        linea.Importe_iva += dif;
                        linea.Importe_recargo += dif2;
                        linea.Importe_impuestos_incluidos += difbase + dif + dif2;
                        linea.Importe_total_linea += difbase + dif + dif2;
                        // Runs after the line's amounts have been adjusted, so it works from the
                        // corrected figures.
                        linea.ActualizaImporteRepartosSegunPorcentaje();
                    }

                }
                else
                {
                    // When neither flag is set, the lines' net sum is the starting point and the
                    // document discounts are applied to it here.
                    foreach (var item in query)
                    {
                        ivabase = this.Alb_venta_ivas.Where(cond => item.Valor_iva == cond.Valor_iva && item.Valor_recargo == cond.Valor_recargo && item.Valor_irpf == cond.Valor_irpf).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Alb_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Alb_venta_ivas.Add(ivabase);
                        }
                        ivabase.Importe_neto = item.Importe_neto;
                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        if (divisa != null)
                        {
                            decimal? impnetosinton = ivabase.Importe_neto;

                            // A null Dto_esp or Dto_pp gives a zero discount amount instead of a
                            // null one.
                            if (Dto_esp != null)
                                ivabase.Imp_dto_esp = Extensores.TruncateDecimal(impnetosinton * Dto_esp / ivg, divisa.Decimales_importes.ToByte());
                            else
                                ivabase.Imp_dto_esp = 0;

                            // The prompt-payment discount is taken on the net left after the
                            // special discount, truncated to the amount decimals.
                            impnetosinton = Extensores.TruncateDecimal(impnetosinton - ivabase.Imp_dto_esp, divisa.Decimales_importes.ToByte());

                            if (Dto_pp != null)
                                ivabase.Imp_dto_pp = Extensores.TruncateDecimal(impnetosinton * Dto_pp / ivg, divisa.Decimales_importes.ToByte());
                            else
                                ivabase.Imp_dto_pp = 0;

                            // Extra tax base joins the net only after both discounts are computed,
                            // so the discounts never apply to it.
                            if (impuestosAgrupados.ContainsKey(ivabase.Codigo_iva))
                                ivabase.Importe_neto += impuestosAgrupados[ivabase.Codigo_iva].Base;

                            ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;

                            // Example: net 200 with Dto_esp 5 and Dto_pp 2 gives discounts of
                            // 10.00 and 3.80, a base of 186.20, and VAT at 21% of 39.10.
                            ivabase.Importe_iva = (ivabase.Importe_base * ivabase.Valor_iva / ivg).Round(divisa.Decimales_importes.ToInt());

                            // Same IRPF rule as the branch above, but this branch does not set
                            // Importe_base_irpf.
                            if (item.Aplicacion_irpf != null && item.Aplicacion_irpf == (byte)IrpfTipoAplicacionEnum.AplicarSolo)
                                ivabase.Importe_irpf = (ivabase.Importe_base * ivabase.Valor_irpf / ivg).Round(divisa.Decimales_importes.ToInt());
                            else
                                ivabase.Importe_irpf = ((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / ivg).Round(divisa.Decimales_importes.ToInt());

                            ivabase.Importe_recargo = (ivabase.Importe_base * ivabase.Valor_recargo / ivg).Round(divisa.Decimales_importes.ToInt());


                            // Total is base plus VAT plus recargo, less the withheld IRPF.
                            ivabase.Importe_total = (ivabase.Importe_base.ToDecimal() + ivabase.Importe_iva.ToDecimal() + ivabase.Importe_recargo.ToDecimal()) - ivabase.Importe_irpf.ToDecimal();
                        }
                    }
                }

                // Extra-tax codes with no entry in query land here: either no line carries the
                // code, or its line group was filtered out for being all zero. Each gets a row
                // computed from the taxes alone.
                var boxed = impuestosAgrupados.Where(kv => !query.Any(q => q.codigo_iva == kv.Key)).ToList();

                foreach (var item in boxed)
                {
                    var it = item.Value;
                    int decimales = divisa.Decimales_importes.ToInt();
                    // Unlike the line groups above, this match also requires the code.
                    var ivabaseaux = this.Alb_venta_ivas.FirstOrDefault(cond =>
                        cond.Codigo_iva == item.Key
                        && item.Value.Valor_iva == cond.Valor_iva
                        && item.Value.Valor_recargo == cond.Valor_recargo
                        && item.Value.Valor_irpf == cond.Valor_irpf
                    );

                    if (ivabaseaux == null)
                    {
                        ivabaseaux = new Alb_venta_ivas();
                        ivabaseaux.MarkAsAdded();
                        ivabaseaux.Id = Guid.NewGuid();
                        ivabaseaux.Serie = this.Serie;
                        ivabaseaux.Numero = this.Numero;
                        ivabaseaux.Codigo_iva = item.Key;
                        this.Alb_venta_ivas.Add(ivabaseaux);
                    }
                    ivabaseaux.Valor_iva = it.Valor_iva;
                    ivabaseaux.Valor_recargo = it.Valor_recargo;
                    ivabaseaux.Valor_irpf = it.Valor_irpf;

                    // No document discounts apply to these rows, so net and base are both the
                    // taxes' base and both discount amounts are zero.
                    ivabaseaux.Importe_neto = it.Base;
                    ivabaseaux.Importe_base = it.Base;

                    ivabaseaux.Imp_dto_esp = 0;
                    ivabaseaux.Imp_dto_pp = 0;

                    // Rates are divided by 100 and rounded to the amount decimals: a base of 50 at
                    // 21% gives VAT of 10.50.
                    ivabaseaux.Importe_iva = (it.Base * it.Valor_iva / 100).Round(decimales);
                    ivabaseaux.Importe_recargo = (it.Base * it.Valor_recargo / 100).Round(decimales);

                    // Same IRPF choice: the base alone for AplicarSolo, otherwise base plus the
                    // VAT just computed.
                    if (item.Value.Aplicacion_irpf != null && item.Value.Aplicacion_irpf == (byte)IrpfTipoAplicacionEnum.AplicarSolo)
                    {
                        ivabaseaux.Importe_irpf = (it.Base * it.Valor_irpf / 100).Round(decimales);
                        ivabaseaux.Importe_base_irpf = it.Base;
                    }
                    else
                    {
                        ivabaseaux.Importe_irpf = ((it.Base + ivabaseaux.Importe_iva) * it.Valor_irpf / 100).Round(decimales);
                        ivabaseaux.Importe_base_irpf = it.Base + ivabaseaux.Importe_iva;
                    }

                    ivabaseaux.Importe_total = ivabaseaux.Importe_base.ToDecimal() + ivabaseaux.Importe_iva.ToDecimal() + ivabaseaux.Importe_recargo.ToDecimal() - ivabaseaux.Importe_irpf.ToDecimal();
                }

                //LISTA DE CODIGOS ANTES DE LA FiLTRACION
                List<short> anterior = this.Alb_venta_lineas.Where(cond => cond.Codigo_iva != null).Select(cond => cond.Codigo_iva.Value).Concat(impuestosAgrupados.Keys).Distinct().ToList();

                //SE BORRAN LOS QUE NO TENGAN LINEAS, SOLO SE BORRAN AQUELLOS QUE EXISTEN EN ALBIVA
                foreach (var codigo in this.Alb_venta_ivas.Select(key => key.Codigo_iva).Distinct().ToList().Where(cond => !anterior.Contains(cond)).ToList())
                {
                    // The codes kept are those on any line, even zero-amount ones, plus every
                    // extra tax code. Each row whose code is outside that list is removed in the
                    // same way as at the start: persisted rows are marked deleted and new ones
                    // detached.
                    List<Alb_venta_ivas> aux = this.Alb_venta_ivas.Where(cond => cond.Codigo_iva == codigo).ToList();
                    for (int x = aux.Count - 1; x >= 0; x--)
                    {
                        Alb_venta_ivas item = aux[x];
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                        else
                        {
                            item.StopTracking();
                            this.Alb_venta_ivas.Remove(item);
                            item.StartTracking();
                        }
                    }
                }
            }
            else
            {
                // No non-zero line group: every row is dropped in the same way as at the start.
                for (int x = this.Alb_venta_ivas.Count - 1; x >= 0; x--)
                {
                    Alb_venta_ivas item = this.Alb_venta_ivas[x];
                    if (item.ChangeTracker.State != ObjectState.Added)
                    {
                        item.MarkAsDeleted();
                    }
                    else
                    {
                        item.StopTracking();
                        this.Alb_venta_ivas.Remove(item);
                        item.StartTracking();
                    }
                }
            }

            // Runs on every path, once the summary rows are in their final state.
            ActualizaTotalesFactura();
        }
    }
}
