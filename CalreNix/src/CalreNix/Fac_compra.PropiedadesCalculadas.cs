/*
 * Builds the tax totals of a purchase invoice from its lines. RecalculaFac_compra_ivas_Local sums
 * the lines that carry over to the total into one Fac_compra_ivas row per VAT code. It then
 * deletes rows whose code no line uses and calls CalcularImportesIvasRecargoIrpf. That method
 * computes each row's amounts and clears the cached _ivaLogica, so IvaTotalAware and the
 * Importe_*, Sum* and *Tipo properties rebuild from the refreshed rows on their next read.
 * RecalculaFac_compra_impuestos works separately: it sums the lines' Fac_compra_lineas_impuestos
 * per Codigo_impuesto into Fac_compra_impuestos, filtered by the series' Documento_total_impuestos
 * flag.
 */
namespace CalreNix
{
    using BelteFen;
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Linq;
    using System.Runtime.Serialization;
    
    public partial class Fac_compra: BelteFen.IDocumentoConDirecciones
    {
        /// <summary>
        /// Built lazily from the current Fac_compra_ivas rows and cached in _ivaLogica. Later edits
        /// to those rows are not seen until CalcularImportesIvasRecargoIrpf clears the cache. Null
        /// fields become 0, and Importe_total adds base, recargo, IRPF and IVA: Base 100,
        /// Importe_iva 21, Importe_recargo 5.2 and null Importe_irpf give 126.2.
        /// </summary>
        public IIvaTotalAware IvaTotalAware
        {
            get
            {
                if (_ivaLogica == null)
                {
                    _ivaLogica = Fac_compra_lineas.GetIvaPolicyFactory(Fac_compra_ivas.Select(i=> new IvaConCodigoBase()
                    {
                        Base= i.Base??0,
                        Codigo_iva= i.Codigo_iva,
                        Iva= i.Iva??0,
                        Recargo = i.Recargo ?? 0,
                        Importe_iva= i.Importe_iva??0, 
                        Importe_irpf= i.Importe_irpf ?? 0, 
                        Importe_recargo= i.Importe_recargo ?? 0,
                        Importe_total= (i.Base??0) + (i.Importe_recargo ?? 0) + (i.Importe_irpf ?? 0) + (i.Importe_iva??0)

                    }).ToList());
                }

                return _ivaLogica;
            }
        }

        #region Propiedades Calculadas

        [IgnoreDataMember]
        public decimal LineasSumaBaseImponible
        {
            get
            {
                if (XI_Fac_compra_lineas != null && XI_Fac_compra_lineas.Count > 0)
                {
                    return XI_Fac_compra_lineas.Sum(faclinv => faclinv.GetPrecioTotalNeto() ?? 0m);
                }
                else
                {
                    return 0m;
                }
            }
        }

        [IgnoreDataMember]
        public bool HayLineasSinValidar
        {
            get
            {
                // True when at least one line is flagged Incompleta, and false for an empty
                // collection.
                return XI_Fac_compra_lineas.Any(l => l.Incompleta);
            }
        }

        #endregion

        /// <summary>
        /// Cached tax logic. Null means it is rebuilt on the next IvaTotalAware read, and
        /// CalcularImportesIvasRecargoIrpf sets it back to null.
        /// </summary>
        private IIvaTotalAware _ivaLogica;

        /// <summary>
        /// This and the following read-only totals all delegate to IvaTotalAware, so the first read
        /// of any of them builds the cache. IgnoreDataMember keeps them out of data-contract
        /// serialization.
        /// </summary>
        [IgnoreDataMember]
        public decimal Importe_iva
        {
            get { return this.IvaTotalAware.Importe_iva; }
        }

        [IgnoreDataMember]
        public decimal Importe_recargo
        {
            get { return this.IvaTotalAware.Importe_recargo; }
        }

        [IgnoreDataMember]
        public decimal Importe_irpf
        {
            get { return this.IvaTotalAware.Importe_irpf; }
        }

        [IgnoreDataMember]
        public decimal[] SumImporte_iva
        {
            get { return this.IvaTotalAware.SumImporte_iva; }
        }

        [IgnoreDataMember]
        public decimal[] SumImporte_recargo
        {
            get { return this.IvaTotalAware.SumImporte_recargo; }
        }

        [IgnoreDataMember]
        public decimal[] SumImporte_irpf
        {
            get { return this.IvaTotalAware.SumImporte_irpf; }
        }

        [IgnoreDataMember]
        public decimal[] IvasTipo
        {
            get { return this.IvaTotalAware.IvasTipo; }
        }

        [IgnoreDataMember]
        public decimal[] RecargosEquivalenciaTipo
        {
            get { return this.IvaTotalAware.RecargosEquivalenciaTipo; }
        }

        [IgnoreDataMember]
        public decimal[] RetencionesIrpfTipo
        {
            get { return this.IvaTotalAware.RetencionesIrpfTipo; }
        }

        /// <summary>
        /// Rellena la entidad Fac_compra_ivas local con las ivas existentes en real
        /// </summary>
        public void RecalculaFac_compra_ivas_Local()
        {

            /* Original calculo de lineas repercutidas a total */
            var query = (

                    from fral in this.Fac_compra_lineas
                    where fral.Repercutir_al_total == true && fral.Codigo_iva.HasValue
                    group fral by fral.Codigo_iva into g
                    select new
                    {
                        // One group per VAT code, using only lines with Repercutir_al_total true.
                        // Amounts are summed, each rate takes the group's largest value, and
                        // Aplicacion_irpf and the Iva entity come from the group's first line.
                        codigo_iva = g.Key,
                        sumImporte_Neto = g.Sum(v => v.Importe_neto),
                        sumvImporte_dto1 = g.Sum(v => v.Importe_dto1),
                        sumvImporte_dto2 = g.Sum(v => v.Importe_dto2),
                        sumvImporte_dto_pp = g.Sum(v => v.Imp_dto_pp),
                        sumvImporte_dto_esp = g.Sum(v => v.Imp_dto_esp),
                        vivman = g.Max(v => v.Valor_iva),
                        vrevman = g.Max(v => v.Valor_recargo),
                        virpfman = g.Max(v => v.Valor_irpf),
                        Aplicacion_irpf = g.Select(v => v.Aplicacion_irpf).FirstOrDefault(),
                        Iva = g.Select(v => v.Iva).FirstOrDefault(),// para calcular el tipo del impuesto a partir del iva aplicado
                        ImporteImpuestosIncluidos = g.Sum(v => v.Importe_impuestos_incluidos),

                    }).ToList();

            // Per-line tax rows that carry over to the total, keyed by VAT code. Null amounts add
            // as 0, and rates take the maximum as in the line query.
            var queryImpuestos = this.Fac_compra_lineas
                .SelectMany(l => l.Fac_compra_lineas_impuestos)
                .Where(i => RepercuteAlTotal(i) && i.Codigo_iva.HasValue)
                .GroupBy(i => i.Codigo_iva.Value)
                .ToDictionary(g => g.Key, g => new
                {
                    ImporteBase = g.Sum(x => x.Importe_base ?? 0),
                    ImporteIva = g.Sum(x => x.Importe_iva ?? 0),
                    ImporteRecargo = g.Sum(x => x.Importe_recargo ?? 0),
                    ImporteIrpf = g.Sum(x => x.Importe_irpf ?? 0),
                    Importetotal = g.Sum(x => x.Importe_total ?? 0),
                    vivman = g.Max(x => x.Valor_iva),
                    vrevman = g.Max(x => x.Valor_recargo),
                    virpfman = g.Max(x => x.Valor_irpf),
                    Aplicacion_irpf = g.Select(x => x.Aplicacion_irpf).FirstOrDefault()

                });

            /* Fin original calculo de lineas repercutidas a total */

            var listSum = query.Where(x => x.codigo_iva.HasValue).ToList();

            // VAT codes found only in the tax rows are appended. Their tax base stands in as the
            // net sum and their discounts are zero. Every property name and type must match the
            // line query's anonymous type for listSum.Add to compile, which is why each value is
            // cast. Codes that Iva.GetIvaByCodigo cannot resolve are skipped.
            foreach (var kv in queryImpuestos.Where(k => !query.Any(q => q.codigo_iva == k.Key)))
            {
                var codigo_iva = kv.Key;
                var vat = Iva.GetIvaByCodigo(codigo_iva);
                if (vat != null)
                {
                    listSum.Add(new
                    {
                        codigo_iva = (short?)codigo_iva,
                        sumImporte_Neto = (decimal?)kv.Value.ImporteBase,
                        sumvImporte_dto1 = (decimal?)0,
                        sumvImporte_dto2 = (decimal?)0,
                        sumvImporte_dto_pp = (decimal?)0,
                        sumvImporte_dto_esp = (decimal?)0,
                        vivman = kv.Value.vivman,
                        vrevman = kv.Value.vrevman,
                        virpfman = kv.Value.virpfman,
                        Aplicacion_irpf = kv.Value.Aplicacion_irpf,
                        Iva = vat,
                        ImporteImpuestosIncluidos = (decimal?)kv.Value.Importetotal
                    });
                }
            }

            // Every line with a VAT code counts here, whether or not it carries over to the total.
            // A code used only by lines that do not carry over therefore keeps its existing row,
            // but that row is not updated below.
            var listCodigosLineas = this.Fac_compra_lineas.Where(x => x.Codigo_iva.HasValue).Select(x => x.Codigo_iva.Value).ToList();
            var listcurador = Fac_compra_ivas.Select(x => x.Codigo_iva).Where(x => !listCodigosLineas.Contains(x)).ToList();
            // For each summed code, find or create the row, then overwrite Base with the net sum
            // and Iva and Recargo with the group's largest rates. Amounts are left for
            // CalcularImportesIvasRecargoIrpf.
            foreach (var item in listSum)
            {
                var cur = Fac_compra_ivas.FirstOrDefault(a => a.Codigo_iva == item.codigo_iva);
                if (cur == null)
                {

                    // A new row copies the invoice's Serie and Numero before it is added to the
                    // collection.
                    cur = new Fac_compra_ivas { Fac_compra = this, Serie = this.Serie, Numero = this.Numero, Codigo_iva = item.codigo_iva.Value };
                    AddFac_compra_ivas(cur);
                }

                cur.Base = item.sumImporte_Neto;

                cur.Iva = item.vivman;
                cur.Recargo = item.vrevman;
            }

            // Deletes only the existing rows whose codes were collected in listcurador. The null
            // check covers a row no longer present by the time it is reached.
            foreach (var codigo in listcurador)
            {
                Fac_compra_ivas r = Fac_compra_ivas.FirstOrDefault(x => x.Codigo_iva == codigo);
                if (r == null)
                {
                    continue;
                }

                r.Fac_compra_ivasChangeTracker = null;
                r.Fac_vtosChangeTracker = null;
                    
                Fac_compra_ivasDelete(r);                
            }

            // Runs after bases and rates are set, so amounts use the new values and the
            // IvaTotalAware cache is invalidated.
            CalcularImportesIvasRecargoIrpf();
        }

        /// <summary>
        /// Calcula las lineas de ivas del Documento en la entidad local
        /// </summary>
        public void CalcularImportesIvasRecargoIrpf()
        {
            foreach (Fac_compra_ivas fvlin in this.Fac_compra_ivas)
            {                
                // A null Base or rate makes the product null, which ?? turns into 0. Otherwise the
                // result is rounded to 2 decimals with halves away from zero: Base 12.50 at 21
                // gives 2.625, rounded to 2.63.
                fvlin.Importe_iva = decimal.Round(((fvlin.Base * fvlin.Iva) / 100 ?? 0), 2, MidpointRounding.AwayFromZero);
                fvlin.Importe_recargo = decimal.Round(((fvlin.Base * fvlin.Recargo) / 100 ?? 0), 2, MidpointRounding.AwayFromZero);               
                // Porcentaje is always 100. Total adds base, IVA and recargo but not IRPF.
                fvlin.Porcentaje = 100;                
                fvlin.Total = (fvlin.Base ?? 0) + fvlin.Importe_iva + fvlin.Importe_recargo;
            }

            // Forces IvaTotalAware to rebuild from the amounts just written.
            _ivaLogica = null;
        }

        public bool ControlDocumentoTotalImpuestos(int cantidadDecimalesImportes)
        {
            // True only when the invoice has a Serie_factura whose Documento_total_impuestos is
            // exactly true; a null flag gives false.
            bool usarDocumentoTotalImpuesto = this.Serie_factura != null && this.Serie_factura.Documento_total_impuestos == true;

            return usarDocumentoTotalImpuesto;
        }

        /// <summary>
        /// Rellena la entidad Fac_compra_impuestos local con los impuestos suma de los Fac_compra_lineas_impuestos
        /// </summary>
        /// <param name="requestData"></param>
        public void RecalculaFac_compra_impuestos(SesionInfo requestData)
        {

            // A null Param_decimales is passed as 0.
            var usarDocumentoTotalImpuestos = ControlDocumentoTotalImpuestos(requestData.EmpresaActual.Param_decimales??0);

            // When the series flag is off, every line tax row counts. When it is on, only rows for
            // which the owning line's RepercuteAlTotal returns true are summed, grouped per tax
            // code, with each rate taking the group's largest value.
            var query = (from fral in this.Fac_compra_lineas
                         from fralimp in fral.Fac_compra_lineas_impuestos
                         where usarDocumentoTotalImpuestos == false || (usarDocumentoTotalImpuestos == true && fral.RepercuteAlTotal(fralimp))
                         group fralimp by fralimp.Codigo_impuesto into g
                         select new
                         {
                             codigo_impuesto = g.Key,
                             sumImporte_Neto = g.Sum(v => v.Importe_base),
                             sumvImporte_iva = g.Sum(v => v.Importe_iva),
                             sumvImporte_recargo = g.Sum(v => v.Importe_recargo),
                             sumvImporte_irpf = g.Sum(v => v.Importe_irpf),
                             sumImporte_Total = g.Sum(v => v.Importe_total),
                             vivman = g.Max(v => v.Valor_iva),
                             vrevman = g.Max(v => v.Valor_recargo),
                             virpfman = g.Max(v => v.Valor_irpf),
                             Aplicacion_irpf = g.Select(v => v.Aplicacion_irpf).FirstOrDefault(),

                         });

            // Existing rows whose tax code matches no group. ToList fixes this set before the
            // loop, so rows added below are never in it.
            var listcurador = Fac_compra_impuestos.Where(x => query.Any(a => a.codigo_impuesto == x.Codigo_impuesto) == false).ToList();
            // Groups with a null tax code are skipped, and every stored amount and rate is
            // overwritten with the group's values.
            foreach (var item in query.Where(x => x.codigo_impuesto != null))
            {
                var cur = Fac_compra_impuestos.FirstOrDefault(a => a.Codigo_impuesto == item.codigo_impuesto.Value);
                if (cur == null)
                {
                    cur = new CalreNix.Fac_compra_impuestos { Fac_compra = this, Serie = this.Serie, Numero = this.Numero, Codigo_impuesto = item.codigo_impuesto.Value };
                    AddFac_compra_impuestos(cur);
                }

                cur.Importe_base = item.sumImporte_Neto;

                cur.Valor_iva = item.vivman;
                cur.Importe_iva = item.sumvImporte_iva;
                cur.Valor_recargo = item.vrevman;
                cur.Importe_recargo = item.sumvImporte_recargo;
                cur.Valor_irpf = item.virpfman;
                cur.Aplicacion_irpf = item.Aplicacion_irpf;
                cur.Importe_irpf = item.sumvImporte_irpf;
                cur.Importe_total = item.sumImporte_Total;

            }

            // Deletions run after all updates.
            foreach (Fac_compra_impuestos r in listcurador)
            {
                Fac_compra_impuestosDelete(r);
            }

        }
    }
}
