/*
 * Rebuilds an invoice's per-VAT-code summary records (Facturas_venta_ivas) from its lines and from
 * the tax sub-rows attached to those lines. Existing summaries are first marked deleted or taken
 * out of the list. Then line amounts are grouped by VAT code, and for each code a summary is found
 * or created and filled in one of three ways: copying line sums when NoRecalcular is set, backing
 * VAT out of tax-included totals when Tarifa_iva_incluido is set, or computing VAT, surcharge and
 * IRPF on the net base otherwise. In the two recalculating modes, the rounding difference between
 * a summary and its line sums is pushed onto that code's line with the largest base. Codes found
 * only in sub-rows get summaries of their own, and summaries whose code no longer appears anywhere
 * are removed at the end.
 */
using Mapster;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace CalreNix
{
    using Globales;

    public partial class Facturas_venta : IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones, BelteFen.IDocumentoConFito
    {

        /// <summary>
        /// NoRecalcular selects the copy-only mode and wins over Tarifa_iva_incluido. The
        /// recalculating modes write back into Facturas_venta_lineas, so a second call starts from
        /// lines that the previous call already adjusted. Dto_esp and Dto_pp are read from the
        /// invoice itself as percentages.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos(Boolean NoRecalcular = false)
        {
            // Rates and discounts are stored as whole percentages, so each is divided by this
            // value: a Valor_iva of 21 becomes 0.21.
            const int cMULTIPLICADOR = 100;
            // Used only as the 1 in 1 + rate/100 when VAT is backed out of a tax-included amount.
            const int cDIVIDENDO = 1;

            // Recalcula registros de tipoos de IVA
            Facturas_venta_ivas ivabase = new Facturas_venta_ivas();

            // Facturas de venta ivas
            for (int i = this.Facturas_venta_ivas.Count - 1; i >= 0; i--)
            {
                // Walking backwards lets entries leave the list without the next one being
                // skipped. Records in any state other than Added are marked deleted, while Added
                // ones are taken out of the list instead.
                var facturiva = this.Facturas_venta_ivas[i];
                if (facturiva.ChangeTracker.State != ObjectState.Added)
                {
                    facturiva.MarkAsDeleted();
                }
                else
                {
                    // The removal happens with the record's change tracking switched off and
                    // turned back on afterwards, so the removal is not logged as a change on the
                    // record itself.
                    facturiva.StopTracking();
                    this.Facturas_venta_ivas.Remove(facturiva);
                    facturiva.StartTracking();
                }
            }

            // Without a currency, defaults of 6 price decimals and 2 for amounts and totals are
            // used, so divisa is not null below. Decimales_importes is the precision that every
            // truncation and rounding in the method uses.
            Divisa divisa = this.Divisa1 != null ? this.Divisa1 : new Divisa
            {
                Decimales_precio = 6,
                Decimales_importes = 2,
                Decimales_total_doc = 2
            };

            // Lineas
            var query = this.Facturas_venta_lineas
                            .GroupBy(t => t.Codigo_iva)
                            .Select(g => new
                            {
                                codigo_iva = g.Key,

                                Valor_iva = g.Select(t => t.Valor_iva).FirstOrDefault(),
                                Valor_recargo = g.Select(t => t.Valor_recargo).FirstOrDefault(),
                                Valor_irpf = g.Select(t => t.Valor_irpf).FirstOrDefault(),
                                Importe_dto1 = g.Sum(t => t.Importe_dto1),
                                Importe_dto2 = g.Sum(t => t.Importe_dto2),
                                Imp_dto_pp = g.Sum(t => t.Imp_dto_pp),
                                Imp_dto_esp = g.Sum(t => t.Imp_dto_esp),
                                Aplicacion_irpf = g.Select(t => t.Aplicacion_irpf).FirstOrDefault(),
                                Iva = g.Select(t => t.Iva).FirstOrDefault(),

                                Importe_neto = g.Sum(t => t.Importe_neto),
                                Importe_base = g.Sum(t => t.Importe_base),
                                Importe_iva = g.Sum(t => t.Importe_iva),
                                Importe_recargo = g.Sum(t => t.Importe_recargo),//POSITIVO
                                Importe_irpf = g.Sum(t => t.Importe_irpf),
                                Importe_total_linea = g.Sum(t => t.Importe_total_linea),
                                Importe_iva_incluido = g.Sum(t => t.Importe_impuestos_incluidos),

                            })
                            .OrderBy(t => t.codigo_iva)
                            .Where(t => t.codigo_iva.HasValue)
                            .ToList();

            // Flattens the tax sub-rows of every line, skips those without a code and sums them
            // per code into a dictionary keyed by that code. Rates and IRPF mode are taken from
            // the first sub-row of each group. These amounts are added on top of the line-based
            // figures further on, looked up by the summary's Codigo_iva cast to short.
            var query_lin_imp = this.Facturas_venta_lineas
                                .SelectMany(x => x.Facturas_venta_lineas_impuestos)
                                .Where(ii => ii.Codigo_iva.HasValue)
                                .GroupBy(t => t.Codigo_iva.Value)
                                .Select(t => new
                                {
                                    key = t.Key,
                                    val = new
                                    {
                                        Base = t.Sum(q => q.Importe_base).ToDecimal(),
                                        Iva = t.Sum(q => q.Importe_iva).ToDecimal(),
                                        Recargo = t.Sum(q => q.Importe_recargo).ToDecimal(),
                                        Irpf = t.Sum(q => q.Importe_irpf).ToDecimal(),
                                        Total = t.Sum(q => q.Importe_total).ToDecimal(),
                                        Valor_iva = t.Select(q => q.Valor_iva).FirstOrDefault(),
                                        Valor_recargo = t.Select(q => q.Valor_recargo).FirstOrDefault(),
                                        Valor_irpf = t.Select(q => q.Valor_irpf).FirstOrDefault(),
                                        Aplicacion_irpf = t.Select(q => q.Aplicacion_irpf).FirstOrDefault()
                                    }
                                })
                                .ToDictionary(e => e.key, e => e.val);

            // query holds one entry per VAT code found on the lines, in ascending code order.
            // Amounts are summed and rates, IRPF mode and Iva come from the group's first line.
            // Lines without a code are grouped but then filtered out, so a document whose lines
            // all lack a code takes the else branch.
            if (query.Count > 0)
            {
                // In this mode the line sums are copied as they are and only the header discounts
                // are derived. VAT, surcharge and IRPF are not recomputed, and the lines are not
                // touched.
                if (NoRecalcular)
                {
                    //IncluyeImpuestos = false
                    foreach (var item in query)
                    {
                        //Lineas iva
                        ivabase = this.Facturas_venta_ivas.Where(i => i.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        // The same find-or-create step appears in every branch. A summary with
                        // this code is reused if the collection still holds one; otherwise a new
                        // Added record is appended with a fresh Id, the invoice's Serie and
                        // Numero, and the code.
                        if (ivabase == null)
                        {
                            ivabase = new Facturas_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Facturas_venta_ivas.Add(ivabase);
                        }

                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        ivabase.Importe_neto = item.Importe_neto;
                        ivabase.Importe_base = item.Importe_base;

                        // The special discount is taken on the tax-included sum after both line
                        // discounts, and the early-payment discount on what remains, each
                        // truncated rather than rounded. Example: basedto 100.00 with Dto_esp 2
                        // and Dto_pp 3 gives Imp_dto_esp 2.00 and Imp_dto_pp 2.94, which is 3% of
                        // 98.00.
                        var basedto = (item.Importe_iva_incluido - item.Importe_dto1) - item.Importe_dto2;

                        ivabase.Imp_dto_esp = Extensores.TruncateDecimal(basedto * Dto_esp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte());
                        basedto = Extensores.TruncateDecimal(basedto - ivabase.Imp_dto_esp, divisa.Decimales_importes.ToByte());
                        ivabase.Imp_dto_pp = Extensores.TruncateDecimal(basedto * Dto_pp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte());

                        ivabase.Importe_iva = item.Importe_iva;
                        ivabase.Importe_irpf = item.Importe_irpf;

                        // Importe_base_irpf is set here, before the sub-row amounts are added
                        // below, so it covers the line sums only. AplicarSolo makes the base alone
                        // subject to IRPF; any other mode uses base plus VAT.
                        if (item.Aplicacion_irpf == (int)(IrpfTipoAplicacionEnum.AplicarSolo))

                            ivabase.Importe_base_irpf = ivabase.Importe_base;

                        else

                            ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;

                        ivabase.Importe_recargo = item.Importe_recargo;                        
                        ivabase.Importe_total = item.Importe_total_linea;


                        // TOTALES NC
                        if (query_lin_imp.ContainsKey((short)ivabase.Codigo_iva))
                        {
                            // Sub-row totals for the same code are added on top of the copied line
                            // sums, with the sub-row base going into both neto and base.
                            var baseiva = query_lin_imp[(short)ivabase.Codigo_iva];

                            ivabase.Importe_neto = ivabase.Importe_neto + baseiva.Base;                            
                            ivabase.Importe_base = ivabase.Importe_base + baseiva.Base;
                            ivabase.Importe_iva = ivabase.Importe_iva + baseiva.Iva;
                            ivabase.Importe_recargo = ivabase.Importe_recargo + baseiva.Recargo;
                            ivabase.Importe_irpf = ivabase.Importe_irpf + baseiva.Irpf;                            
                            ivabase.Importe_total = ivabase.Importe_total + baseiva.Total;
                        }
                    }
                }
                else if (Tarifa_iva_incluido)
                {
                    //IncluyeImpuestos = true
                    //o cálculo de IVA SEMPRE se fai restando o IVA ao importe total, NUNCA ao importe base
                    //0,594% descadra cos tickets e os totais coinciden co total se restamos o iva ao total por cada liña de factura
                    //Esto permite que el importe base = la suma de los importes base de las líneas con el mismo iva

                    foreach (var item in query)
                    {
                        //Lineas iva
                        ivabase = this.Facturas_venta_ivas.Where(i => i.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Facturas_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Facturas_venta_ivas.Add(ivabase);
                        }

                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        // Prices include tax here, so missing line discounts count as zero and the
                        // header discounts are worked out as in the NoRecalcular branch: special
                        // discount first, then early payment on the truncated remainder.
                        var neto = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0);

                        ivabase.Imp_dto_esp = Extensores.TruncateDecimal(neto * Dto_esp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte());

                        var base_pp = Extensores.TruncateDecimal(neto - ivabase.Imp_dto_esp, divisa.Decimales_importes.ToByte());

                        ivabase.Imp_dto_pp = Extensores.TruncateDecimal(base_pp * Dto_pp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte());

                        var debase = (item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2) - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;
                        // VAT is backed out by dividing the discounted total by 1 + rate/100.
                        // Example: debase 10.00 at Valor_iva 21 gives s1 = 10.00 / 1.21 =
                        // 8.2644..., so Importe_base becomes 8.26.
                        var s1 = debase / (cDIVIDENDO + ivabase.Valor_iva / cMULTIPLICADOR);

                        ivabase.Importe_base = ivabase.Importe_neto = s1.Round(divisa.Decimales_importes.ToByte());
                        // Taking VAT as the remainder keeps base plus VAT equal to debase: in the
                        // example above, Importe_iva is 1.74 and 8.26 + 1.74 = 10.00.
                        ivabase.Importe_iva = debase - ivabase.Importe_base; // no redondeo

                        // b_iv and p_iva keep the line-only base and VAT before sub-row amounts
                        // are added, for comparison with the line sums further down.
                        var b_iv = ivabase.Importe_base; var p_iva = ivabase.Importe_iva;

                        decimal bb = 0, pp = 0;

                        if (query_lin_imp.ContainsKey((short)ivabase.Codigo_iva))
                        {
                            bb = query_lin_imp[(short)ivabase.Codigo_iva].Base;
                            // Sub-row bases are treated as tax-exclusive: their VAT is computed
                            // forward on bb and rounded away from zero, not backed out. Example:
                            // bb 50.00 at rate 21 gives pp 10.50.
                            pp = Math.Round((bb * ivabase.Valor_iva.ToDecimal() / 100), divisa.Decimales_importes.ToInt(), MidpointRounding.AwayFromZero);

                            ivabase.Importe_neto = ivabase.Importe_neto + bb;
                            ivabase.Importe_base = ivabase.Importe_base + bb;
                            ivabase.Importe_iva = ivabase.Importe_iva + pp;
                        }

                        // IRPF and the surcharge use the combined base (line part plus sub-rows)
                        // and are rounded to the amount precision. AplicarSolo takes IRPF on the
                        // base only; otherwise on base plus VAT.
                        if (item.Aplicacion_irpf == (int)(IrpfTipoAplicacionEnum.AplicarSolo))
                        {
                            ivabase.Importe_irpf = ((ivabase.Importe_base * ivabase.Valor_irpf) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                            ivabase.Importe_base_irpf = ivabase.Importe_base;
                        }
                        else
                        {
                            ivabase.Importe_irpf = (((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                            ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                        }

                        ivabase.Importe_recargo = ((ivabase.Importe_base * ivabase.Valor_recargo) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());
                        

                        // impr is the surcharge on the line-only base b_iv, compared below with
                        // the lines' own surcharge sum.
                        var impr = ((b_iv * ivabase.Valor_recargo) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());
                        
                        var basedto = (item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2) - (ivabase.Imp_dto_esp) - (ivabase.Imp_dto_pp);

                        // The discounted tax-included amount already contains base and VAT, so
                        // only the sub-row base and its VAT, the surcharge and minus IRPF are
                        // added. Example: basedto 121.00 with no sub-rows, surcharge 5.20 and no
                        // IRPF gives 126.20.
                        ivabase.Importe_total = (basedto + bb + pp + ivabase.Importe_recargo - ivabase.Importe_irpf).Round(divisa.Decimales_importes.ToInt());

                        // CORRIXIR NOS ARTIGOS //                        
                        var linea = this.Facturas_venta_lineas
                                        .Where(l => l.Codigo_iva == ivabase.Codigo_iva)
                                        .OrderByDescending(i => i.Importe_base)
                                        .FirstOrDefault();

                        // The summary's line-only figures are compared with the lines' sums, and
                        // each difference is added to the line with the largest base for this code
                        // so the lines add up to the summary. That line exists because this code
                        // came from grouping the lines. Example: bases summing to 8.25 against
                        // b_iv 8.26 add 0.01 to that line.
                        var diferencia_base_iva_a_truncar       = b_iv - item.Importe_base;
                        var diferencia_iva_iva_a_restar         = p_iva - item.Importe_iva;
                        var diferencia_iva_recargo_a_restar     = impr - item.Importe_recargo;

                        // Each difference goes into its own field and also into the line's
                        // tax-included and total amounts, which keeps those in step.
                        linea.Importe_base                      += diferencia_base_iva_a_truncar;
                        linea.Importe_neto                      += (b_iv - item.Importe_neto);
                        linea.Importe_iva                       += diferencia_iva_iva_a_restar;
                        linea.Importe_recargo                   += diferencia_iva_recargo_a_restar;
                        linea.Importe_impuestos_incluidos       += diferencia_base_iva_a_truncar + diferencia_iva_iva_a_restar + diferencia_iva_recargo_a_restar;
                        linea.Importe_total_linea               += diferencia_base_iva_a_truncar + diferencia_iva_iva_a_restar + diferencia_iva_recargo_a_restar;

                        // The adjusted line then has ActualizaImporteRepartosSegunPorcentaje
                        // called with the currency mapped to BelteFen.DivisasDto using the MC_Olds
                        // Mapster configuration.
                        linea.ActualizaImporteRepartosSegunPorcentaje(divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_Olds));
                    }
                }
                else
                {
                    //IncluyeImpuestos = false
                    foreach (var item in query)
                    {
                        //Lineas iva
                        ivabase = this.Facturas_venta_ivas.Where(i => i.Codigo_iva == item.codigo_iva).FirstOrDefault();
                        if (ivabase == null)
                        {
                            ivabase = new Facturas_venta_ivas();
                            ivabase.MarkAsAdded();
                            ivabase.Id = Guid.NewGuid();
                            ivabase.Serie = this.Serie;
                            ivabase.Numero = this.Numero;
                            ivabase.Codigo_iva = item.codigo_iva.Value;
                            this.Facturas_venta_ivas.Add(ivabase);
                        }

                        // Valores de los maestros
                        ivabase.Importe_neto = item.Importe_neto;

                        ivabase.Valor_iva = item.Valor_iva;
                        ivabase.Valor_recargo = item.Valor_recargo;
                        ivabase.Valor_irpf = item.Valor_irpf;

                        //IF TABLA DIVISA NULLABLE=TRUE
                        if (divisa != null)
                        {
                            // Prices exclude tax here: header discounts come off the summed line
                            // net, special discount first and early-payment discount on the
                            // truncated remainder. A null header percentage gives a zero discount.
                            var neto = ivabase.Importe_neto;

                            ivabase.Imp_dto_esp = Dto_esp != null ?
                                                    Extensores.TruncateDecimal(neto * Dto_esp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte())
                                                    : ivabase.Imp_dto_esp = 0;

                            neto = Extensores.TruncateDecimal(neto - (ivabase.Imp_dto_esp ?? 0), divisa.Decimales_importes.ToByte());

                            ivabase.Imp_dto_pp = Dto_pp != null ?
                                                    Extensores.TruncateDecimal(neto * Dto_pp / cMULTIPLICADOR, divisa.Decimales_importes.ToByte())
                                                    : ivabase.Imp_dto_pp = 0;

                            // The base is the net minus both header discounts. neto_1 and neto_2
                            // then keep the line-only net and base, before sub-row bases are
                            // added.
                            ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;

                            var neto_1 = ivabase.Importe_neto;
                            var neto_2 = ivabase.Importe_base;

                            if (query_lin_imp.ContainsKey((short)ivabase.Codigo_iva))
                            {
                                ivabase.Importe_neto = ivabase.Importe_neto + query_lin_imp[(short)ivabase.Codigo_iva].Base;

                                ivabase.Importe_base = ivabase.Importe_base + query_lin_imp[(short)ivabase.Codigo_iva].Base;
                            }

                            // VAT is computed on the combined base and rounded once per code. If
                            // the lines hold VAT rounded one by one, the totals can differ: three
                            // lines of base 0.07 at 21% carry 0.01 each (0.0147), 0.03 in all,
                            // while the base of 0.21 gives 0.04 (0.0441).
                            ivabase.Importe_iva = ((ivabase.Importe_base * ivabase.Valor_iva) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                            if (item.Aplicacion_irpf == (int)(IrpfTipoAplicacionEnum.AplicarSolo))
                            {
                                ivabase.Importe_irpf = ((ivabase.Importe_base * ivabase.Valor_irpf) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                                ivabase.Importe_base_irpf = ivabase.Importe_base;
                            }
                            else
                            {
                                ivabase.Importe_irpf = (((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                                ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                            }

                            ivabase.Importe_recargo = ((ivabase.Importe_base * ivabase.Valor_recargo) / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt());

                            // The total is base plus VAT plus surcharge minus IRPF, all on the
                            // combined base.
                            ivabase.Importe_total = ivabase.Importe_base.ToDecimal() + ivabase.Importe_iva.ToDecimal() + ivabase.Importe_recargo.ToDecimal() - ivabase.Importe_irpf.ToDecimal();
                            // AGRADRESAR EL IVA DESREDONDEADO A LA LÍNEA MÁS GRANDE
                            var linea = this.Facturas_venta_lineas.Where(l => l.Codigo_iva == ivabase.Codigo_iva)
                                                                    .OrderByDescending(i => i.Importe_base)
                                                                    .FirstOrDefault();

                            // The correction uses only the line part neto_2, recomputing its VAT
                            // and surcharge with the same rounding. The difference from the line
                            // sums goes to the line with the largest base for this code; in the
                            // example above, that line's VAT rises by 0.01. Such a line exists
                            // because the code came from the lines.
                            var base_suma = (neto_2 - item.Importe_base).ToDecimal();
                            var iva_suma = (neto_2 * ivabase.Valor_iva / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt()) - item.Importe_iva;
                            var rec_suma = (neto_2 * ivabase.Valor_recargo / cMULTIPLICADOR).Round(divisa.Decimales_importes.ToInt()) - item.Importe_recargo;

                            linea.Importe_base                   += base_suma;
                            linea.Importe_neto                   += (neto_1 - item.Importe_neto);
                            linea.Importe_iva                    += iva_suma.ToDecimal();
                            linea.Importe_recargo                += rec_suma.ToDecimal();
                            linea.Importe_impuestos_incluidos    += base_suma + iva_suma.ToDecimal() + rec_suma.ToDecimal();
                            linea.Importe_total_linea            += base_suma + iva_suma.ToDecimal() + rec_suma.ToDecimal();

                            linea.ActualizaImporteRepartosSegunPorcentaje(divisa.Adapt<BelteFen.DivisasDto>(Aplicacion.MapsterConfigClass.MC_Olds));
                        }
                    }
                }

                // Codes found only in sub-rows, with no line carrying them, get a summary built
                // from the sub-row base alone. This runs only when at least one line has a code.
                foreach (var item in query_lin_imp.Where(u => !query.Any(q => q.codigo_iva == u.Key)).ToList())
                {
                    var aux = item.Value;

                    int len = divisa.Decimales_importes.ToInt();

                    ivabase = this.Facturas_venta_ivas.FirstOrDefault(i => i.Codigo_iva == item.Key);

                    if (ivabase == null)
                    {
                        ivabase = new Facturas_venta_ivas();
                        ivabase.MarkAsAdded();
                        ivabase.Id = Guid.NewGuid();
                        ivabase.Serie = this.Serie;
                        ivabase.Numero = this.Numero;
                        ivabase.Codigo_iva = item.Key;
                        this.Facturas_venta_ivas.Add(ivabase);
                    }

                    ivabase.Valor_iva = aux.Valor_iva;
                    ivabase.Valor_recargo = aux.Valor_recargo;
                    ivabase.Valor_irpf = aux.Valor_irpf;

                    // The sub-row base becomes both net and base.
                    ivabase.Importe_neto = aux.Base;
                    ivabase.Importe_base = aux.Base;

                    // Inicializo a zero unha vez que se calcuan os totais, para que non os teña en conta.
                    ivabase.Imp_dto_esp = 0;
                    ivabase.Imp_dto_pp = 0;

                    // VAT, surcharge and IRPF are computed forward from the sub-row base and
                    // rounded to len decimals. The sub-rows' own summed VAT, surcharge, IRPF and
                    // totals are not used here.
                    ivabase.Importe_iva = Extensores.Round(aux.Base * ivabase.Valor_iva / cMULTIPLICADOR, len);
                    ivabase.Importe_recargo = Extensores.Round(aux.Base * ivabase.Valor_recargo / cMULTIPLICADOR, len);
                    if (aux.Aplicacion_irpf == (int)(IrpfTipoAplicacionEnum.AplicarSolo))
                    {
                        ivabase.Importe_irpf = Extensores.Round(aux.Base * ivabase.Valor_irpf / cMULTIPLICADOR, len);
                        ivabase.Importe_base_irpf = aux.Base;
                    }
                    else
                    {
                        ivabase.Importe_irpf = Extensores.Round((aux.Base + ivabase.Importe_iva) * ivabase.Valor_irpf / cMULTIPLICADOR, len);
                        ivabase.Importe_base_irpf = aux.Base + ivabase.Importe_iva;
                    }
                    ivabase.Importe_total = ivabase.Importe_base.ToDecimal() + ivabase.Importe_iva.ToDecimal() + ivabase.Importe_recargo.ToDecimal() - ivabase.Importe_irpf.ToDecimal();
                }
                // v34: Códigos de IVA de las líneas utilizados para preparar después el borrado de ivas
                var listCodigosLineas = this.Facturas_venta_lineas.Where(t => t.Codigo_iva.HasValue).Select(t => t.Codigo_iva.Value);
                // The codes still in use are those on the lines plus the keys of the sub-row
                // groups. listCodigosLineas is a deferred query, evaluated when it is concatenated
                // below.
                var listCodigosBases = query_lin_imp.Where(e => e.Value != null).Select(t => t.Key).ToList();

                // v34: Si la línea 2 está a 21 y la 1 a 4, no aparecía el IVA 4;
                var listCodigos = listCodigosLineas.Concat(listCodigosBases).Distinct().ToList();

                // v34: Elimino registros con IVA incorrectos, (y luego los calculo)
                var listaBorrado = this.Facturas_venta_ivas.Select(t => t.Codigo_iva).Distinct().ToList().Where(t => !listCodigos.Contains(t)).ToList();
                // A summary whose code is in neither set is dropped. Records not in the Added
                // state are marked deleted, and every matching record is removed from the
                // collection. Looping over a separate list keeps Remove from disturbing the
                // iteration.
                foreach (var codigo in listaBorrado)
                {

                    // Borrado de ivas incorrectos
                    var listIvasLodash = this.Facturas_venta_ivas.Where(t => t.Codigo_iva.Equals(codigo)).ToList();
                    for (int i = listIvasLodash.Count - 1; i >= 0; i--)
                    {
                        var facturiva = listIvasLodash[i];
                        if (facturiva.ChangeTracker.State != ObjectState.Added)
                        {
                            facturiva.MarkAsDeleted();
                        }
                        this.Facturas_venta_ivas.Remove(facturiva);

                    }
                }

            }
            else
            {
                //SE NON HAI LINEAS ELIMÍNANSE TODOS OS IVAS
                for (int i = this.Facturas_venta_ivas.Count - 1; i >= 0; i--)
                {
                    // When no line has a VAT code, every summary is removed, with non-Added ones
                    // marked deleted first. Sub-row amounts are then not summarized at all.
                    var facturiva = this.Facturas_venta_ivas[i];
                    if (facturiva.ChangeTracker.State != ObjectState.Added)
                    {
                        facturiva.MarkAsDeleted();
                    }
                    this.Facturas_venta_ivas.Remove(facturiva);
                }
            }
        }
    }
}
