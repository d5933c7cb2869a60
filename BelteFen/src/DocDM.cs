/*
 * Rebuilds a sales document's per-VAT-code summary rows from its lines, then derives the invoice
 * total and the amount still to collect or pay. ActualizaTotalesIvasImpuestos empties Docs_ivas,
 * groups Docs_lineas by Codigo_iva and fills one summary row per code in one of three modes. It
 * then calls ActualizaTotalesFactura, which adds those rows to the document-level taxes.
 * ActualizaImportesLineas and the weight methods delegate to each line and sum the results into
 * header fields. The Total_* properties are recomputed from the summary rows on every read.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using ExtensoresDto;

namespace BelteFen
{
    
    public class DocDM : DocDto
    {
        /// <summary>
        /// Starts every child collection as an empty HashSet, so the sums, lookups and Add calls
        /// below work on a new document without null checks.
        /// </summary>
        public DocDM()
        {
            Docs_lineas = new HashSet<Doc_lineasDM>();
            Docs_ivas = new HashSet<Doc_ivasDM>();
            Docs_impuestos = new HashSet<Doc_impuestosDM>();
            Docs_vencimientos = new HashSet<Doc_vencimientosDM>();
            Docs_formaspago = new HashSet<Doc_FormasPagoDM>();
            Docs_ListFacturasAvanzadas = new HashSet<FacturaMinificadaDM>();
        }

        // Additional Data Member Properies

        public virtual ICollection<Doc_lineasDM> Docs_lineas { get; set; }
        /// <summary>
        /// One summary row per VAT code, rebuilt from scratch by ActualizaTotalesIvasImpuestos; the
        /// Total_* properties below read from it.
        /// </summary>
        public virtual ICollection<Doc_ivasDM> Docs_ivas { get; set; }
        public virtual ICollection<Doc_impuestosDM> Docs_impuestos { get; set; }
        public virtual ICollection<Doc_vencimientosDM> Docs_vencimientos { get; set; }
        public virtual ICollection<Doc_FormasPagoDM> Docs_formaspago { get; set; }
        public virtual ICollection<FacturaMinificadaDM> Docs_ListFacturasAvanzadas { get; set; }

        /// <summary>
        /// Supplies the decimal places used for rounding and truncating amounts; when it is null,
        /// ActualizaTotalesIvasImpuestos replaces it with 6 price decimals and 2 for amounts and
        /// document total.
        /// </summary>
        public DivisasDto DivisaEty { get; set; }

        /// <summary>
        /// Recomputed on each read; LINQ Sum over nullable decimals skips nulls and yields 0 for an
        /// empty collection, so these are 0 until the VAT rows exist.
        /// </summary>
        public decimal? Total_base { get { return Docs_ivas.Sum(v => v.Importe_base); } }
        public decimal? Total_irpf { get { return Docs_ivas.Sum(v => v.Importe_irpf); } }
        public decimal? Total_recargo { get { return Docs_ivas.Sum(v => v.Importe_recargo); } }
        public decimal? Total_iva { get { return Docs_ivas.Sum(v => v.Importe_iva); } }
        /// <summary>
        /// Sums every tax row, unlike ActualizaTotalesFactura, which counts only rows flagged
        /// Repercutir_total_documento.
        /// </summary>
        public decimal? Total_impuestos { get { return Docs_impuestos.Sum(v => v.Importe_total); } }
        

        public DateTime? Aux_Fecha_caducidad_codigo_ropo { get; set; }

        // DYNAMIC LOGIC METHODS
        public void ActualizaTotalesIvasImpuestos(bool NoRecalcular = false)
        {
            // qf and qg turn a percentage into a divisor or multiplier: a 21% rate gives qf +
            // 21/qg = 1.21.
            int qf = 1;
            int qg = 100;
            //recalcular IVAS
            {

                Doc_ivasDM ivabase = new Doc_ivasDM();
                // Every summary row is rebuilt from the lines; a document whose lines carry no VAT
                // code ends with no rows and its total comes only from document-level taxes.
                Docs_ivas.Clear();//borra todas

                if (DivisaEty == null)
                {
                    DivisaEty = new DivisasDto();
                    DivisaEty.Decimales_precio = 6;
                    DivisaEty.Decimales_importes = 2;
                    DivisaEty.Decimales_total_doc = 2;
                }

                // Amounts are summed per code, rates taken as the group maximum and
                // Aplicacion_irpf from the group's first line; lines with a null code are dropped
                // after grouping, so the cast to short further down never sees null.
                var auxiva = Docs_lineas.GroupBy(a => a.Codigo_iva).Select(a => new
                {
                    codigo_iva = a.Key,
                    Importe_base = a.Select(v => v.Importe_base).Sum(),
                    Importe_neto = a.Select(v => v.Importe_neto).Sum(),
                    Importe_dto1 = a.Select(v => v.Importe_dto1).Sum(),
                    Importe_dto2 = a.Select(v => v.Importe_dto2).Sum(),
                    Imp_dto_pp = a.Select(v => v.Imp_dto_pp).Sum(),
                    Imp_dto_esp = a.Select(v => v.Imp_dto_esp).Sum(),
                    Valor_iva = a.Select(v => v.Valor_iva).Max(),
                    Valor_recargo = a.Select(v => v.Valor_recargo).Max(),
                    Valor_irpf = a.Select(v => v.Valor_irpf).Max(),
                    Aplicacion_irpf = a.Select(v => v.Aplicacion_irpf).FirstOrDefault(),
                    Importe_iva_incluido = a.Select(v => v.Importe_impuestos_incluidos).Sum(),
                    Importe_total_linea = a.Select(v => v.Importe_total_linea).Sum(),
                    Importe_iva = a.Select(v => v.Importe_iva).Sum(),
                    Importe_recargo = a.Select(v => v.Importe_recargo).Sum(),
                    Importe_irpf = a.Select(v => v.Importe_irpf).Sum()
                   
                }).OrderBy(a => a.codigo_iva).Where(x => x.codigo_iva != null).ToList();

                

                // With no coded lines the block is skipped and Docs_ivas stays empty before totals
                // are computed.
                if (auxiva.Count > 0)
                {

                    // This mode keeps the VAT, recargo, IRPF and total already summed from the
                    // lines and only re-derives the net base and the two document discounts.
                    if (NoRecalcular)
                    {

                        //SE ACTUALIZA SIN RECALCULO(P.EJ. PARA CONVERSION)

                        foreach (var item in auxiva)
                        {
                            //con importes ya corregidos
                            ivabase = Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                            // Docs_ivas was emptied above and group codes are distinct, so each
                            // code gets a fresh row with a new Id and the document's Serie and
                            // Numero.
                            if (ivabase == null)
                            {
                                ivabase = new Doc_ivasDM();
                                ivabase.Id = Guid.NewGuid();
                                ivabase.Serie = Serie;
                                ivabase.Numero = Numero;
                                ivabase.Codigo_iva = (short)item.codigo_iva;
                                Docs_ivas.Add(ivabase);
                            }

                            ivabase.Valor_iva = item.Valor_iva;
                            ivabase.Valor_recargo = item.Valor_recargo;
                            ivabase.Valor_irpf = item.Valor_irpf;

                            //la base Neta se calcula
                            var aux_restodtos1 = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0);
                            var aux_restodtos2 = aux_restodtos1 - (item.Importe_dto2 ?? 0);
                            var aux_restodtospp = aux_restodtos2 - (item.Imp_dto_pp ?? 0);
                            var aux_restodtospe = aux_restodtospp - (item.Imp_dto_esp ?? 0);
                            // Removes VAT from the discounted VAT-included amount: 121.00 with no
                            // discounts at 21% gives 121.00 / 1.21 = 100.00.
                            var aux_bneta = aux_restodtospe / (qf + ivabase.Valor_iva / qg);
                            ivabase.Importe_base = ExtensoresDto.Extensores.Round(aux_bneta, DivisaEty.Decimales_importes.ToByte());
                            ivabase.Importe_neto = ivabase.Importe_base;
                            //Calculamos D.COMERCIAL
                           var aux_base_imponible = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                            var aux_base_esp = aux_base_imponible * Dto_esp;
                            ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(aux_base_esp / 100, DivisaEty.Decimales_importes.ToByte());
                            //Calculamos P.PRONTO PAGO
                           var aux_base_imponible_Pag = ExtensoresDto.Extensores.TruncateDecimal(aux_base_imponible - ivabase.Imp_dto_esp, DivisaEty.Decimales_importes.ToByte());
                            var auxdto_pp = aux_base_imponible_Pag * Dto_pp;
                            ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(auxdto_pp / 100, DivisaEty.Decimales_importes.ToByte());

                            ivabase.Importe_iva = item.Importe_iva;
                            ivabase.Importe_irpf = item.Importe_irpf;
                            ivabase.Importe_recargo = item.Importe_recargo;
                            ivabase.Importe_total = item.Importe_total_linea;

                        }

                    }
                    else
                    {

                        //SE RECALCULAN LOS IMPORTES

                        if (Tarifa_iva_incluido)
                        {
                            // Prices already include VAT, so the base is backed out of the
                            // discounted gross, and line values are then nudged to match the
                            // rounded group figures.
                            foreach (var item in auxiva)
                            {
                                //Calculo si tarifa con ivaincluido a true
                                ivabase = Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                                if (ivabase == null)
                                {
                                    ivabase = new Doc_ivasDM();
                                    ivabase.Id = Guid.NewGuid();
                                    ivabase.Serie = Serie;
                                    ivabase.Numero = Numero;
                                    ivabase.Codigo_iva = (short)item.codigo_iva;
                                    Docs_ivas.Add(ivabase);
                                }
                                ivabase.Valor_iva = item.Valor_iva;
                                ivabase.Valor_recargo = item.Valor_recargo;
                                ivabase.Valor_irpf = item.Valor_irpf;
                                //D.ESPECIAL
                                var aux_restodtos = item.Importe_iva_incluido - (item.Importe_dto1 ?? 0);
                                var aux_restodtos1 = aux_restodtos - (item.Importe_dto2 ?? 0);
                                var aux_importe_desp = aux_restodtos1 * Dto_esp;
                                // Discount amounts are truncated, not rounded, to the currency's
                                // amount decimals.
                                ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal((aux_importe_desp) / 100, DivisaEty.Decimales_importes.ToByte());

                                var aux_desp = ExtensoresDto.Extensores.TruncateDecimal(aux_restodtos1 - ivabase.Imp_dto_esp, DivisaEty.Decimales_importes.ToByte());
                                //Dto-> P.PRONTO PAGO
                                var aux_importe_pp = aux_desp * Dto_pp;
                                ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal((aux_importe_pp) / 100, DivisaEty.Decimales_importes.ToByte());

                                var aux_base_imponible = item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2;
                                var aux_desp_esp = aux_base_imponible - item.Imp_dto_esp;
                                // Built from the line-level esp and pp sums (item), not from the
                                // discounts just computed on ivabase.
                                var base_repercutible_aux = aux_desp_esp - item.Imp_dto_pp;
                                //neto despues de driscount

                                ivabase.Importe_base = ExtensoresDto.Extensores.Round(base_repercutible_aux / (qf + ivabase.Valor_iva / qg), DivisaEty.Decimales_importes.ToByte());
                                ivabase.Importe_neto = ivabase.Importe_base;//esta importe neto sin recargos e irpf, base para impuestos por factura
                                // VAT is taken as the difference, so base plus VAT always equals
                                // the discounted gross exactly, with no separate rounding.
                                ivabase.Importe_iva = base_repercutible_aux - ivabase.Importe_base;
                                // Aplicacion_irpf 1 withholds on the base only; any other value,
                                // null included, withholds on base plus VAT.
                                if ((item.Aplicacion_irpf ?? 0) == 1)
                                {
                                    ivabase.Importe_irpf = ExtensoresDto.Extensores.Round(ivabase.Importe_base * ivabase.Valor_irpf / qg, DivisaEty.Decimales_importes.ToInt());
                                    ivabase.Importe_base_irpf = ivabase.Importe_base;
                                }
                                else
                                {
                                    //este es el realmente repercutido por el IVA de linea solo para el caso de Factura Baloncesto
                                    ivabase.Importe_irpf = ExtensoresDto.Extensores.Round((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf / qg, DivisaEty.Decimales_importes.ToInt());
                                    ivabase.Importe_base_irpf = ivabase.Importe_base + ivabase.Importe_iva;
                                }
                                ivabase.Importe_recargo = ExtensoresDto.Extensores.Round(ivabase.Importe_base * ivabase.Valor_recargo / qg, DivisaEty.Decimales_importes.ToInt());
                                // The total starts from the gross and subtracts the discounts
                                // computed on ivabase, then adds recargo and subtracts IRPF.
                                ivabase.Importe_total = ExtensoresDto.Extensores.Round((item.Importe_iva_incluido - item.Importe_dto1 - item.Importe_dto2 - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp + ivabase.Importe_recargo - ivabase.Importe_irpf), DivisaEty.Decimales_importes.ToInt());

                                // Despite its name, this picks the line with the largest base for
                                // this code; every group comes from at least one such line, so one
                                // is always found.
                                var lineamenor = Docs_lineas.Where(x => x.Codigo_iva == ivabase.Codigo_iva).OrderByDescending(x => x.Importe_base).FirstOrDefault();

                                // Gaps between the rounded group figures and the summed line
                                // figures: if the lines' bases add up to 99.18 but the group base
                                // rounds to 99.17, cuadra1 is -0.01.
                                var cuadra1 = ivabase.Importe_base - item.Importe_base;
                                var cuadra2 = ivabase.Importe_iva - item.Importe_iva;

                                // Pushing both gaps onto one line makes the line base, VAT and
                                // totals sum to the summary row.
                                lineamenor.Importe_base += cuadra1;
                                lineamenor.Importe_neto += ivabase.Importe_neto - item.Importe_neto;
                                lineamenor.Importe_iva += cuadra2;

                                lineamenor.Importe_impuestos_incluidos += cuadra1 + cuadra2;
                                lineamenor.Importe_total_linea += cuadra1 + cuadra2;
                                if (lineamenor.Docs_repartos.Any())
                                {
                                    // Only the largest share is adjusted, and it takes just the
                                    // base gap.
                                    lineamenor.Docs_repartos.OrderByDescending(x => x.importe).FirstOrDefault().importe += ExtensoresDto.Extensores.ToDecimal(cuadra1);
                                }


                            }
                        }
                        else
                        {
                            // Prices exclude VAT: discounts reduce the line net, and VAT, recargo
                            // and IRPF are computed on what remains.
                            foreach (var item in auxiva)
                            {
                                //Calculo si tarifa con ivaincluido a false
                                ivabase = Docs_ivas.Where(a => a.Codigo_iva == item.codigo_iva).FirstOrDefault();
                                if (ivabase == null)
                                {
                                    ivabase = new Doc_ivasDM();
                                    ivabase.Id = Guid.NewGuid();
                                    ivabase.Serie = Serie;
                                    ivabase.Numero = Numero;
                                    ivabase.Codigo_iva = (short)item.codigo_iva;
                                    Docs_ivas.Add(ivabase);
                                }
                                ivabase.Importe_neto = item.Importe_neto; //este importe neto es la base y ya no cambiara
                                ivabase.Valor_iva = item.Valor_iva;
                                ivabase.Valor_recargo = item.Valor_recargo;
                                ivabase.Valor_irpf = item.Valor_irpf;

                                // DivisaEty was defaulted above when null, so this branch is
                                // reached for every group.
                                if (DivisaEty != null)
                                {

                                    var aux_info = ivabase.Importe_neto;
                                    if (Dto_esp != null)
                                    {
                                        // With no special discount set, the discount amount is 0
                                        // rather than null.
                                        ivabase.Imp_dto_esp = ExtensoresDto.Extensores.TruncateDecimal(((aux_info) * Dto_esp) / 100, DivisaEty.Decimales_importes.ToByte());
                                    }
                                    else
                                    {
                                        ivabase.Imp_dto_esp = 0;
                                    }
                                    // Example: net 1000.00, Dto_esp 2 gives 20.00, leaving 980.00;
                                    // Dto_pp 1 gives 9.80, so the base is 970.20.
                                    aux_info = ExtensoresDto.Extensores.TruncateDecimal(aux_info - ivabase.Imp_dto_esp, DivisaEty.Decimales_importes.ToByte());
                                    if (Dto_pp != null)
                                    {
                                        ivabase.Imp_dto_pp = ExtensoresDto.Extensores.TruncateDecimal(((aux_info * Dto_pp) / 100), DivisaEty.Decimales_importes.ToByte());
                                    }
                                    else
                                    {
                                        ivabase.Imp_dto_pp = 0;
                                    }
                                    //Importe_base Es la BASE EN LA QUE VAS A CALCULAR IVA DE LINEA, SIEMPRE HAY QUE DESCONTAR EL DESCUENTO PRONTO PAGO
                                    ivabase.Importe_base = ivabase.Importe_neto - ivabase.Imp_dto_esp - ivabase.Imp_dto_pp;


                                    // Continuing the example, 970.20 at 21% is 203.742, rounded to
                                    // 203.74.
                                    ivabase.Importe_iva = ExtensoresDto.Extensores.Round(((ivabase.Importe_base) * ivabase.Valor_iva) / qg, DivisaEty.Decimales_importes.ToInt());
                                    if ((item.Aplicacion_irpf ?? 0) == 1)
                                    {
                                        ivabase.Importe_irpf = ExtensoresDto.Extensores.Round(((ivabase.Importe_base) * ivabase.Valor_irpf) / qg, DivisaEty.Decimales_importes.ToInt());
                                    }
                                    else
                                    {
                                        //este es el realmente repercutido por el IVA de linea solo para el caso de Factura Baloncesto
                                        ivabase.Importe_irpf = ExtensoresDto.Extensores.Round(((ivabase.Importe_base + ivabase.Importe_iva) * ivabase.Valor_irpf) / qg, DivisaEty.Decimales_importes.ToInt());
                                    }



                                    ivabase.Importe_recargo = ExtensoresDto.Extensores.Round(((ivabase.Importe_base) * ivabase.Valor_recargo) / qg, DivisaEty.Decimales_importes.ToInt());

                                    // Base 970.20 plus VAT 203.74, with no recargo or IRPF, gives
                                    // 1173.94.
                                    ivabase.Importe_total = ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_base) + ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_iva) + ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_recargo) - ExtensoresDto.Extensores.ToDecimal(ivabase.Importe_irpf);

                                }
                            }
                        }
                    }

                    var listCodigosLineas = Docs_lineas.Where(x => x.Codigo_iva != null).Select(x => x.Codigo_iva.Value).Distinct().ToList();

                    // Collects the codes present in the summary rows that no line carries any
                    // more.
                    var listDelete = Docs_ivas.Select(x => x.Codigo_iva).Distinct().ToList().Where(x => !listCodigosLineas.Contains(x));

                    foreach (var codigo in listDelete)
                    {
                        Docs_ivas.ToList().RemoveAll(x => x.Codigo_iva == codigo);
                    }

                }

            }

            // Runs whether or not any VAT rows were built, so the document total always reflects
            // the current Docs_ivas.
            ActualizaTotalesFactura();


        }
        /// <summary>
        /// The invoice total is the sum of the VAT row totals plus only those document taxes
        /// flagged to add to the total; the amount to collect or pay is that total minus the amount
        /// already paid on account, e.g. 1173.94 - 200.00 = 973.94.
        /// </summary>
        public void ActualizaTotalesFactura()
        {
            var ivaacctotal = Docs_ivas.Select(v => v.Importe_total).Sum();
            var impacctotal = Docs_impuestos.Where(x => x.Repercutir_total_documento).Select(v => v.Importe_total).Sum();
            // Reset before adding, so repeated calls never accumulate a previous total.
            Total_factura= 0;
            Total_factura = Total_factura + ivaacctotal + impacctotal; //solo llamado desde aquí, el documento que sea solo hay un WHERE
            Total_cobrar_pagar = ExtensoresDto.Extensores.ToDecimal(Total_factura) - ExtensoresDto.Extensores.ToDecimal(Importe_entregado_a_cuenta);
        }

        /// <summary>
        /// Each line recomputes its own amounts from the tariff mode, currency and document
        /// discounts; ActualizaTotalesIvasImpuestos groups these line amounts, so its summary
        /// reflects whatever this last wrote.
        /// </summary>
        public void ActualizaImportesLineas()
        {

            var aux_entradas_d = Docs_lineas;

            foreach (var item in aux_entradas_d)
            {
                // DivisaEty is passed as it stands and may still be null if
                // ActualizaTotalesIvasImpuestos has not run yet.
                item.ActualizaImportes(Tarifa_iva_incluido, DivisaEty, Dto_pp, Dto_esp);
            }

        }


        // PESOS
        public void RefrescaPesosLineasYTotal()
        {
            //las líneas deben los pesos y en este recalcullo se obtendrá el total

            foreach (var linea in Docs_lineas)
            {
                // Line weights must be refreshed first, because RefrescaPesosTotal only sums the
                // values the lines hold.
                linea.RefrescaPesosLinea();
            }

            RefrescaPesosTotal();
        }

        /// <summary>
        /// Gross and net weights are summed over all lines; Peso_bruto_arc sums the gross weight
        /// only of lines whose article has an Emcs_epigrafe value.
        /// </summary>
        public void RefrescaPesosTotal()
        {

            //Si un agente si queria cambiar la manera de que el peso lo respetara
            //o el peso bruto y los detalles o con embalajes o que el peso neto fuera editable siempre
            //podria tocar esto (junto al modal en ventas para leer solo en un caso), y realizar el
            //cambio en RefrescaPesoDetalle de las doclineas
            
            Peso_bruto = Docs_lineas.Sum(x => ExtensoresDto.Extensores.ToDecimal(x.Peso_bruto));
            Peso_neto = Docs_lineas.Sum(x => ExtensoresDto.Extensores.ToDecimal(x.Peso_neto));
            // Lines without an article are skipped, and nullable gross weights that are null add
            // nothing to the Sum.
            Peso_bruto_arc = Docs_lineas.Where(x => x.ArticuloEty != null && ExtensoresDto.Extensores.HasValue(x.ArticuloEty.Emcs_epigrafe)).Sum(x => x.Peso_bruto);

        }
    }
}
