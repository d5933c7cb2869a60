/*
 * Rebuilds the per-VAT-code summary rows in Alb_compra_ivas of this purchase delivery note from
 * its lines and from the line taxes that pass RepercuteAlTotal, then calls
 * ActualizaTotalesFactura. It first drops every VAT code that has duplicate rows. It then groups
 * lines and their taxes by VAT code and finds or creates one row per code, filling its base,
 * discounts, VAT, surcharge, withholding and total. When Tarifa_iva_incluido is set, line amounts
 * already contain VAT and the base is backed out of them; otherwise the summed line net amounts
 * are the starting point. Rows whose code no longer appears are removed, and if no line carries a
 * VAT code every row is removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity.Spatial;
using System.Runtime.Serialization;
using Globales;
namespace CalreNix
{
    [Serializable]
    [DataContractAttribute(IsReference=true)]
    [KnownType(typeof(Alb_compra_previo))]
    [KnownType(typeof(Cargas_descargas))]
    [KnownType(typeof(Divisa))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Formas_envio))]
    [KnownType(typeof(Alb_compra_impuestos))]
    [KnownType(typeof(Alb_compra_ivas))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Motivos_devolucion))]
    [KnownType(typeof(Porte))]
    [KnownType(typeof(Empresa))]
    [KnownType(typeof(Centro))]
    [KnownType(typeof(Personas_direcciones))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Calidad))]
    public partial class Alb_compra: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged, BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Every figure is rebuilt from Alb_compra_lineas and their taxes, so those must be current
        /// before the call. Rows that already exist for a surviving code are edited in place and
        /// keep their Id.
        /// </summary>
        public void ActualizaTotalesIvasImpuestos()
        {
            const int porcientoBase = 1; // Para cuando sea mayor de 0 en inferiores definir la base, por defecto base 1
            // Turns percentages into fractions: a Valor_iva of 21 becomes 0.21 in the formulas
            // below.
            const int porcientoTipo = 100;

            // When a code has more than one row, all rows of that code are dropped, not only the
            // extras. The find-or-create steps below then build one fresh row for it, so each code
            // ends with at most one row.
            foreach (var linIvas in Alb_compra_ivas.GroupBy(x => x.Codigo_iva).Select(x => new { Codigo = x.Key, Cuenta = x.Count() }).ToList())
            {
                if (linIvas.Cuenta > 1)
                {
                    List<Alb_compra_ivas> ivas = Alb_compra_ivas.Where(x => x.Codigo_iva == linIvas.Codigo).ToList();
                    for (int i = ivas.Count - 1; i >= 0; i--)
                    {
                        var iva = ivas[i];
                        // Rows already known to the store are marked deleted so the change tracker
                        // records the deletion. Rows still in Added state only need to leave the
                        // collection.
                        if (iva.ChangeTracker.State != ObjectState.Added)
                        {
                            iva.MarkAsDeleted();
                        }
                        Alb_compra_ivas.Remove(iva);
                    }
                }
            }

            // With no currency set, amounts round to 2 decimals.
            Divisa divisa = Divisa1 ?? new Divisa { Decimales_precio = 6, Decimales_importes = 2, Decimales_total_doc = 2 };

            // One entry per line VAT code, holding summed amounts. Rates use Max, so if lines of
            // one code disagree the highest rate wins. Lines without a code are dropped after
            // ordering.
            var query = Alb_compra_lineas.GroupBy(lin => lin.Codigo_iva)
                .Select(lin => new
                {
                    codigo_iva = (short?)lin.Key,
                    Importe_iva_incluido = (decimal?)lin.Sum(l => (decimal?)l.Importe_impuestos_incluidos),
                    Importe_dto1 = (decimal?)lin.Sum(l => (decimal?)l.Importe_dto1),
                    Importe_dto2 = (decimal?)lin.Sum(l => (decimal?)l.Importe_dto2),
                    Imp_dto_pp = (decimal?)lin.Sum(l => (decimal?)l.Imp_dto_pp),
                    Imp_dto_esp = (decimal?)lin.Sum(l => (decimal?)l.Imp_dto_esp),
                    Importe_neto = (decimal?)lin.Sum(l => (decimal?)l.Importe_neto),
                    Valor_iva = lin.Max(x => x.Valor_iva),
                    Valor_recargo = lin.Max(x => x.Valor_recargo),
                    Valor_irpf = lin.Max(x => x.Valor_irpf),
                    Aplicacion_irpf = (byte?)lin.Max(l => l.Aplicacion_irpf),
                    Iva = lin.Select(l => l.Iva).FirstOrDefault()
                })
                .OrderBy(x => x.codigo_iva)
                .Where(x => x.codigo_iva != null)
                .ToList();

            // Summed base and rates of the line taxes that pass RepercuteAlTotal and carry a VAT
            // code, keyed by that code. Their Base is later added on top of the matching VAT row's
            // base.
            var queryImpuestos = Alb_compra_lineas.SelectMany(lin => lin.Alb_compra_lineas_impuestos)
                .Where(x => RepercuteAlTotal(x) && x.Codigo_iva != null)
                .GroupBy(x => x.Codigo_iva.Value)
                .ToDictionary(x => x.Key,
                              x => new {
                                  Base = x.Sum(y => y.Importe_base.GetValueOrDefault()),
                                  Cuota = x.Sum(y => y.Importe_iva),
                                  Porcen = x.Sum(y=> y.Valor_impuesto),
                                  Porcen_recargo = x.Sum(y=> y.Valor_recargo),
                                  //Porcen_recargo_provi = x.Sum(y => y.Porcen_recargo_provi),
                                  Valor_iva = x.Max(y => y.Valor_iva),
                                  Valor_recargo = x.Max(y => y.Valor_recargo),
                                  Valor_irpf = x.Max(y => y.Valor_irpf),
                                  Aplicacion_irpf = (byte?)x.Max(y => y.Aplicacion_irpf)
                              });

            // When no line has a VAT code, the else branch clears every row, including codes
            // carried only by taxes.
            if (query.Count > 0)
            {
                if (Tarifa_iva_incluido)
                {
                    foreach (var item in query)
                    {
                        // Find-or-create by code: a new row takes the note's Serie and Numero and
                        // is marked Added before it joins the collection.
                        Alb_compra_ivas iva = Alb_compra_ivas.Where(x => x.Codigo_iva == item.codigo_iva.Value).FirstOrDefault();
                        if (iva == null)
                        {
                            iva = new Alb_compra_ivas();
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                            iva.Serie = Serie;
                            iva.Numero = Numero;
                            iva.Codigo_iva = (short)item.codigo_iva;
                            Alb_compra_ivas.Add(iva);
                        }
                        iva.Valor_iva = item.Valor_iva;
                        iva.Valor_recargo = item.Valor_recargo;
                        iva.Valor_irpf = item.Valor_irpf;

                        // Backs the base out of the tax-included amount. Example: 121 gross, no
                        // discounts, Valor_iva 21 gives 121 / (1 + 0.21) = 100.
                        decimal? importeLinea = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0) - (item.Importe_dto2 ?? 0) - (item.Imp_dto_pp ?? 0) - (item.Imp_dto_esp ?? 0);
                        iva.Importe_base = Extensores.Round(importeLinea / (porcientoBase + ((iva.Valor_iva / porcientoTipo))),
                            divisa.Decimales_importes.ToByte());
                        iva.Importe_neto = iva.Importe_base;

                        // The header percentages Dto_esp and Dto_pp are applied here. Unlike the
                        // line above, the line discounts are not coalesced, so a null sum makes
                        // importeLinea null. Example: 1000 gross with Dto_esp 10 gives 100; the
                        // remaining 900 with Dto_pp 2 gives 18; both are truncated to the currency
                        // decimals.
                        importeLinea = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                        iva.Imp_dto_esp = Extensores.TruncateDecimal((importeLinea * Dto_esp) / porcientoTipo, divisa.Decimales_importes.ToByte());
                        importeLinea = Extensores.TruncateDecimal((importeLinea - iva.Imp_dto_esp), divisa.Decimales_importes.ToByte());
                        iva.Imp_dto_pp = Extensores.TruncateDecimal((importeLinea * Dto_pp) / porcientoTipo, divisa.Decimales_importes.ToByte());

                        decimal baseInclusion = default;
                        decimal importeIncluido = default;

                        // Included taxes for this code widen both net and base, and their VAT is
                        // computed separately for the total.
                        if (queryImpuestos.ContainsKey(iva.Codigo_iva))
                        {
                            baseInclusion = queryImpuestos[iva.Codigo_iva].Base;
                            // Rounds half away from zero. Example: base 0.50 at 21% is 0.105,
                            // which becomes 0.11 rather than 0.10.
                            importeIncluido = Math.Round(baseInclusion * iva.Valor_iva.ToDecimal() / 100, divisa.Decimales_importes.ToInt(), MidpointRounding.AwayFromZero);
                            iva.Importe_neto += baseInclusion;
                            iva.Importe_base += baseInclusion;
                        }

                        iva.Importe_iva = Extensores.Round((iva.Importe_base * iva.Valor_iva) / porcientoTipo, divisa.Decimales_importes.ToInt());
                        // Aplicacion_irpf 1 figures withholding on the base alone; any other value
                        // uses base plus VAT. Example: base 100, VAT 21%, IRPF 15% gives 15 versus
                        // 18.15.
                        if (item.Aplicacion_irpf == (byte)1)
                        {
                            iva.Importe_irpf = Extensores.Round((iva.Importe_base * iva.Valor_irpf) / porcientoTipo, divisa.Decimales_importes.ToInt());
                        }
                        else
                        {
                            iva.Importe_irpf = Extensores.Round(((iva.Importe_base + iva.Importe_iva) * iva.Valor_irpf) / porcientoTipo, divisa.Decimales_importes.ToInt());
                        }

                        iva.Importe_recargo = Extensores.Round((iva.Importe_base * iva.Valor_recargo) / porcientoTipo, divisa.Decimales_importes.ToInt());
                        // Starts from the tax-included gross less all discounts, so VAT is not
                        // added again. Example: 121 gross with no discounts, taxes, surcharge or
                        // IRPF gives a total of 121.
                        iva.Importe_total = Extensores.Round((item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - iva.Imp_dto_esp - iva.Imp_dto_pp)
                            + baseInclusion
                            + importeIncluido
                            + iva.Importe_recargo
                            - iva.Importe_irpf, divisa.Decimales_importes.ToInt());
                    }
                }
                else
                {
                    // Net-price branch: discounts and VAT are applied on top of the summed line
                    // net amounts.
                    foreach (var item in query)
                    {
                        Alb_compra_ivas iva = Alb_compra_ivas.Where(x => x.Codigo_iva == item.codigo_iva.Value).FirstOrDefault();
                        if (iva == null)
                        {
                            iva = new Alb_compra_ivas();
                            iva.MarkAsAdded();
                            iva.Id = Guid.NewGuid();
                            iva.Serie = Serie;
                            iva.Numero = Numero;
                            iva.Codigo_iva = (short)item.codigo_iva;
                            Alb_compra_ivas.Add(iva);
                        }
                        // The line net sum is the starting amount; line-level discount sums are
                        // not used in this branch.
                        iva.Importe_neto = item.Importe_neto;
                        iva.Valor_iva = item.Valor_iva;
                        iva.Valor_recargo = item.Valor_recargo;
                        iva.Valor_irpf = item.Valor_irpf;
                        if (divisa != null)
                        {
                            decimal? importeNeto = iva.Importe_neto;
                            // A null header percentage means no discount, leaving the amount
                            // unchanged for the next step.
                            if (Dto_esp != null)
                            {
                                iva.Imp_dto_esp = Extensores.TruncateDecimal((importeNeto * Dto_esp) / porcientoTipo, divisa.Decimales_importes.ToByte());
                            }
                            else
                            {
                                iva.Imp_dto_esp = 0m;
                            }

                            // Dto_pp is applied to what remains after Dto_esp, not to the original
                            // net.
                            importeNeto = Extensores.TruncateDecimal((importeNeto - iva.Imp_dto_esp), divisa.Decimales_importes.ToByte());

                            if (Dto_pp != null)
                            {
                                iva.Imp_dto_pp = Extensores.TruncateDecimal((importeNeto * Dto_pp) / porcientoTipo, divisa.Decimales_importes.ToByte());
                            }
                            else
                            {
                                iva.Imp_dto_pp = 0m;
                            }

                            // Example: net 1000, Dto_esp 10 and Dto_pp 2 give 1000 - 100 - 18 =
                            // 882.
                            iva.Importe_base = (iva.Importe_neto - iva.Imp_dto_esp) - iva.Imp_dto_pp;

                            // Tax bases are added after discounts, so header discounts never
                            // reduce them.
                            if (queryImpuestos.ContainsKey(iva.Codigo_iva))
                            {
                                iva.Importe_neto = iva.Importe_neto + queryImpuestos[iva.Codigo_iva].Base;
                                iva.Importe_base = iva.Importe_base + queryImpuestos[iva.Codigo_iva].Base;
                            }

                            // Example: base 882 at 21% gives 185.22.
                            iva.Importe_iva = ((iva.Importe_base * iva.Valor_iva) / porcientoTipo).Round(divisa.Decimales_importes.ToInt());

                            if (item.Aplicacion_irpf == (byte)1)
                            {
                                iva.Importe_irpf = ((iva.Importe_base * iva.Valor_irpf) / porcientoTipo).Round(divisa.Decimales_importes.ToInt());
                            }
                            else
                            {
                                iva.Importe_irpf = (((iva.Importe_base + iva.Importe_iva) * iva.Valor_irpf) / porcientoTipo).Round(divisa.Decimales_importes.ToInt());
                            }

                            iva.Importe_recargo = ((iva.Importe_base * iva.Valor_recargo) / porcientoTipo).Round(divisa.Decimales_importes.ToInt());
                            // Not rounded again because each part is already rounded. Example: 882
                            // + 185.22 + 0 - 0 = 1067.22.
                            iva.Importe_total = ((iva.Importe_base + iva.Importe_iva + iva.Importe_recargo) - iva.Importe_irpf);
                        }
                    }
                }

                // VAT codes that only the included taxes carry get a row of their own; codes of the
                // lines already took the tax base in the per-code loop. Entries whose
                // base is zero or negative are skipped.
                foreach (var kv in queryImpuestos.Where(x => x.Value.Base > 0 && !query.Any(q => q.codigo_iva == x.Key)).ToList())
                {
                    var datImp = kv.Value;
                    // All amounts of these rows round to the currency's amount decimals.
                    int decimalesImp = Extensores.ToInt(divisa.Decimales_importes);
                    Alb_compra_ivas iva = this.Alb_compra_ivas.FirstOrDefault(x => x.Codigo_iva == kv.Key);
                    if (iva == null)
                    {
                        iva = new Alb_compra_ivas();
                        iva.MarkAsAdded();
                        iva.Id = Guid.NewGuid();
                        iva.Serie = Serie;
                        iva.Numero = Numero;
                        iva.Codigo_iva = kv.Key;
                        this.Alb_compra_ivas.Add(iva);
                    }
                    iva.Valor_iva = datImp.Valor_iva;
                    iva.Valor_recargo = datImp.Valor_recargo;
                    iva.Valor_irpf = datImp.Valor_irpf;
                    iva.Importe_neto = datImp.Base;
                    iva.Importe_base = datImp.Base;
                    // Header discounts do not apply to rows built only from taxes.
                    iva.Imp_dto_esp = 0m;
                    iva.Imp_dto_pp = 0m;
                    iva.Importe_iva = Extensores.Round((datImp.Base * iva.Valor_iva) / porcientoTipo, decimalesImp);
                    iva.Importe_recargo = Extensores.Round((datImp.Base * iva.Valor_recargo) / porcientoTipo, decimalesImp);
                    if (datImp.Aplicacion_irpf == (byte)1)
                    {
                        iva.Importe_irpf = Extensores.Round((datImp.Base * iva.Valor_irpf) / porcientoTipo, decimalesImp);
                        // Importe_base_irpf records the amount withholding was figured on. Only
                        // this loop sets it.
                        iva.Importe_base_irpf = datImp.Base;
                    }
                    else
                    {
                        iva.Importe_irpf = Extensores.Round(((datImp.Base + iva.Importe_iva) * iva.Valor_irpf) / porcientoTipo, decimalesImp);
                        iva.Importe_base_irpf = datImp.Base + iva.Importe_iva;
                    }
                    // Summed without a further rounding step; each part was rounded above.
                    iva.Importe_total = iva.Importe_base.ToDecimal() + iva.Importe_iva.ToDecimal() + iva.Importe_recargo.ToDecimal() - iva.Importe_irpf.ToDecimal();
                }

                // Codes to keep are line codes plus every tax code, including tax codes whose base
                // was not positive. An existing row for such a code is kept but was not
                // recalculated above.
                var listCodigosLineas = Alb_compra_lineas.Where(x => x.Codigo_iva != null)
                    .Select(x => (short)x.Codigo_iva)
                    .Concat(queryImpuestos.Keys)
                    .Distinct()
                    .ToList();
                var queryCodigosEliminar = Alb_compra_ivas.Select(x => x.Codigo_iva).Distinct().ToList();
                // Every row of each code absent from that list is removed, using the same
                // Added-state rule as the duplicate clean-up.
                foreach (short codigo in queryCodigosEliminar.Where(x => !listCodigosLineas.Contains(x)).ToList())
                {
                    var ivas = Alb_compra_ivas.Where(x => x.Codigo_iva == codigo).ToList();
                    for (int i = ivas.Count - 1; i >= 0; i--)
                    {
                        var iva = ivas[i];
                        if (iva.ChangeTracker.State != ObjectState.Added)
                        {
                            iva.MarkAsDeleted();
                        }
                        Alb_compra_ivas.Remove(iva);
                    }
                }
            }
            else
            {
                // Walks the live collection from the end so each removal leaves the indexes still
                // to visit unchanged.
                for (int i = Alb_compra_ivas.Count - 1; i >= 0; i--)
                {
                    var iva = Alb_compra_ivas[i];
                    if (iva.ChangeTracker.State != ObjectState.Added)
                    {
                        iva.MarkAsDeleted();
                    }
                    Alb_compra_ivas.Remove(iva);
                }
            }
            // Runs on both paths, after the VAT rows are settled.
            ActualizaTotalesFactura();
        }
    }
}
