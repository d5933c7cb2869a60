/*
 * Holds two maintenance routines on the DataManager that rebuild derived data. The first picks
 * settlements that have no integration date and no SII CSV, optionally within a date range. For
 * each one it groups the lines by VAT code into tax summary rows, recomputes VAT, IRPF, surcharge
 * and header totals, and saves that settlement on its own. The second finds manual independent
 * on-account payments with no "PAG" portfolio due date, regenerates their due dates and counts
 * them. Both report through an ObjGlobal, and an exception ends the run while keeping the saves
 * already made.
 */
using BelteFen;
using Globales;
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Transactions;

namespace CalreNix
{
    public partial class DataManager
    {
        /// <summary>
        /// Recomputes the tax rows and totals of every matching settlement. It returns an ObjGlobal
        /// whose Estado is true only if the whole loop finishes.
        /// </summary>
        public ObjGlobal Liquidaciones_RecalculaPiesIvas(BelteFen.Condicion cond)
        {
            // Divisor that turns stored percentages into fractions. For example, a base of 200 at
            // Valor_iva 21 gives 200 * 21 / 100 = 42.00.
            int decimalesImportesUnitarios = 100;
            ObjGlobal og = new ObjGlobal();
            og.opEspecial = OperacionEspecial.UTILIDAD_REGENERA_PIES_IVA_LIQUIDACIONES;
            try
            {
                string strSql = "";
                LiquidacioneRepository repoLiqui = new LiquidacioneRepository(this.db, Variables);
                // The "1=1" lets each optional date filter be appended with AND. NULLIF over the
                // trimmed CSV treats a blank or whitespace-only SII_CSV the same as NULL.
                strSql = "SELECT Serie,Numero FROM Liquidaciones WHERE 1=1 AND Fecha_integracion IS NULL AND NULLIF(LTRIM(RTRIM(SII_CSV)), '') IS NULL";
                // A start or end date that is not valid just drops that bound. With neither date
                // valid, every candidate settlement is processed.
                if (cond.FechaInicio.EsFechaValida())
                {
                    strSql += " AND  Fecha>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    strSql += " AND  Fecha<=" + Funciones.DTSqlServerHoraMin(cond.FechaFin.ToDateTime());
                }
                // The key list is read in full before the loop, so the saves inside it run after
                // the query has been consumed.
                List<SerieNumero> listCod = this.db.ExecuteStoreQuery<SerieNumero>(strSql).ToList();
                foreach (SerieNumero itemCod in listCod)
                {
                    Liquidacione entCabeza = repoLiqui.GetByIdIncludeLineas(itemCod.Serie, itemCod.Numero);
                    PersonaRepository repoPersona = new PersonaRepository(this.db, Variables);
                    // Builds one group per VAT code, summing base, gross and net quantities, and
                    // drops lines with a null code. For example, lines of code 1 at 100 and 50
                    // plus code 2 at 30 give two groups, 150 and 30.
                    var aux = entCabeza.Liquidaciones_lineas.GroupBy(a => a.Codigo_iva).Select(a => new { Codigo_iva = a.Key, Importe_base_ret = a.Sum(v => v.Importe_base_ret), Cantidad_bruta = a.Sum(v => v.Cantidad_bruta), Cantidad_neta = a.Sum(v => v.Cantidad_neta) }).OrderBy(a => a.Codigo_iva).Where(x => x.Codigo_iva != null).ToList();

                    if (aux.Count > 0)
                    {
                        foreach (var item in aux)
                        {
                            // An existing row for the code is reused, so running the utility again
                            // updates tax rows instead of duplicating them.
                            Liquidaciones_ivas entliqiva = entCabeza.Liquidaciones_ivas.FirstOrDefault(x => x.Codigo_iva == item.Codigo_iva);
                            if (entliqiva == null)
                            {
                                // A missing row is marked as added and given a new Guid and the
                                // header's Id, so ApplyChanges inserts it together with the
                                // header.
                                entliqiva = new Liquidaciones_ivas();
                                entliqiva.MarkAsAdded();
                                entliqiva.Id = Guid.NewGuid();
                                entliqiva.Fk_liquidacion = entCabeza.Id;
                                entliqiva.Codigo_iva = item.Codigo_iva.Value;
                                entCabeza.Liquidaciones_ivas.Add(entliqiva);
                            }
                            entliqiva.Cantidad_bruta = item.Cantidad_bruta;
                            entliqiva.Cantidad_neta = item.Cantidad_neta;
                            entliqiva.Importe_bruto = item.Importe_base_ret;

                            // The rates come from the Ivas table. A code with no row there leaves
                            // entIva null, and the next lines throw into the catch below.
                            Iva entIva = db.Ivas.FirstOrDefault(x => x.Codigo == item.Codigo_iva.ToShort());
                            entliqiva.Codigo_iva = item.Codigo_iva.ToShort();
                            entliqiva.Valor_iva = entIva.Pc_iva;
                            entliqiva.Valor_recargo = entIva.Pc_re;
                            // When No_calcular_irpf is set, the row keeps whatever IRPF values it
                            // already had. A null value becomes 0 further down.
                            if (!entCabeza.No_calcular_irpf.ToBool())
                            {
                                entliqiva.Aplicacion_irpf = entIva.Aplicacion_irpf;
                                entliqiva.Valor_irpf = entIva.Pc_irpf;
                            }
                        }
                    }
                    foreach (Liquidaciones_ivas item in entCabeza.Liquidaciones_ivas)
                    {
                        // The base is recomputed for every tax line on the settlement, including
                        // ones whose VAT code no longer appears in the lines, whose amounts are
                        // set to zero first.
                        if (!aux.Any(a => a.Codigo_iva == item.Codigo_iva))
                        {
                            item.Cantidad_bruta = 0;
                            item.Cantidad_neta = 0;
                            item.Importe_bruto = 0;
                            // Only stale rows lose Importe_ret_antes_imp. Current rows keep their
                            // stored value, which is subtracted from the gross amount next.
                            item.Importe_ret_antes_imp = 0;
                        }
                        // Example: gross 150 with 10 retained before taxes gives a base of 140.
                        item.Importe_base = (item.Importe_bruto.ToDecimal() - item.Importe_ret_antes_imp.ToDecimal());

                        // Null rates become 0 so that the nullable arithmetic below yields amounts
                        // rather than null.
                        if (item.Valor_iva == null) { item.Valor_iva = 0; }
                        if (item.Valor_irpf == null) { item.Valor_irpf = 0; }
                        if (item.Valor_recargo == null) { item.Valor_recargo = 0; }

                        // With a base of 140 at 21%, VAT is 140 * 21 / 100 = 29.40.
                        item.Importe_iva = (item.Importe_base * item.Valor_iva / decimalesImportesUnitarios).Round(2);

                        // Application 1 levies IRPF on the base alone, for example 140 at 15% is
                        // 21.00. Any other value levies it on base plus VAT, so (140 + 29.40) * 15
                        // / 100 = 25.41.
                        if (item.Aplicacion_irpf == 1)
                        {
                            item.Importe_irpf = (item.Importe_base * item.Valor_irpf / decimalesImportesUnitarios).Round(2);
                            item.Importe_base_irpf = item.Importe_base;
                        }
                        else
                        {
                            item.Importe_irpf = ((item.Importe_base.ToDecimal() + item.Importe_iva.ToDecimal()) * item.Valor_irpf / decimalesImportesUnitarios).Round(2);
                            item.Importe_base_irpf = item.Importe_base.ToDecimal() + item.Importe_iva.ToDecimal();
                        }

                        if (item.Valor_recargo != null)
                        {
                            // Example: 140 at a 5.2% surcharge gives 7.28.
                            item.Importe_recargo = (item.Importe_base.ToDecimal() * item.Valor_recargo / decimalesImportesUnitarios).Round(2);
                        }
                        // Both totals add VAT and surcharge and subtract IRPF. For example, 140 +
                        // 29.40 - 21.00 + 7.28 = 155.68.
                        item.Importe_imp_incluidos = item.Importe_base + item.Importe_iva - item.Importe_irpf + item.Importe_recargo;
                        item.Importe_final = (item.Importe_base + item.Importe_iva - item.Importe_irpf + item.Importe_recargo);
                    }
                    // Penalties and bonuses are summed from the lines, while the amounts that
                    // follow are summed from the recomputed tax rows.
                    entCabeza.Importe_antes_penal = entCabeza.Liquidaciones_lineas.Sum(x => x.Importe_base_penal).ToDecimal();
                    entCabeza.Importe_bonif = entCabeza.Liquidaciones_lineas.Sum(x => x.Importe_bonif).ToDecimal();
                    entCabeza.Importe_penal = entCabeza.Liquidaciones_lineas.Sum(x => x.Importe_penal).ToDecimal();
                    entCabeza.Importe_base = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_base).ToDecimal();
                    entCabeza.Importe_bruto = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_bruto).ToDecimal();
                    entCabeza.Importe_ret_antes_imp = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_ret_antes_imp).ToDecimal();
                    entCabeza.Importe_iva = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_iva).ToDecimal();
                    entCabeza.Importe_irpf = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_irpf).ToDecimal();
                    entCabeza.Importe_recargo = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_recargo).ToDecimal();
                    entCabeza.Importe_imp_incluidos = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_imp_incluidos).ToDecimal();
                    entCabeza.Importe_final = entCabeza.Liquidaciones_ivas.Sum(x => x.Importe_final).ToDecimal();
                    // Only retentions applied after taxes count here; retentions applied before
                    // taxes are already inside each row's base.
                    entCabeza.Importe_ret_despues_imp = entCabeza.Liquidaciones_retenciones.Where(x => x.Tipo_aplicacion == (byte)AntesDespuesImpuestosEnum.DespuesDeImpuestos).Sum(x => x.Importe_retencion);
                    // Replaces the tax-row sum with the after-tax figure. For example, 155.68 -
                    // 5.00 of retention gives 150.68.
                    entCabeza.Importe_final = entCabeza.Importe_imp_incluidos.ToDecimal() - entCabeza.Importe_ret_despues_imp.ToDecimal();

                    // Without a payments collection, Importe_pagos_cuenta keeps its stored value.
                    if (entCabeza.Liquidaciones_pagos_asociados != null)
                    {
                        entCabeza.Importe_pagos_cuenta = entCabeza.Liquidaciones_pagos_asociados.Sum(x => x.Importe).ToDecimal();
                    }
                    // Example: 150.68 minus 50 paid on account leaves 100.68 to pay.
                    entCabeza.Importe_pagar = entCabeza.Importe_final - entCabeza.Importe_pagos_cuenta.ToDecimal();

                    entCabeza.AceptaFKs(false);
                    // Each settlement is saved on its own, so a failure on a later one leaves the
                    // earlier ones already written.
                    this.db.Liquidaciones.ApplyChanges(entCabeza);
                    db.SaveChanges();
                }
                og.Estado = true;
                return og;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                og.Mensaje = "Error en la generacion vencimientos: " + ex.Message;
                // The inner exception message, when there is one, is appended after a carriage
                // return.
                og.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                og.AddException(ex);
                return og;
            }
        }

        /// <summary>
        /// Regenerates due dates for manual independent on-account payments that have none. The
        /// message reports how many payments were regenerated.
        /// </summary>
        public ObjGlobal UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA(BelteFen.Condicion cond)
        {
            ObjGlobal og = new ObjGlobal();
            int totalregenerados = 0;
            // Holds a prefix naming the payment being processed, so the catch message says which
            // one failed. It stays empty if the failure comes before the first payment.
            string errores = "";
            og.opEspecial = OperacionEspecial.UTILIDAD_REGENERA_VENC_PAGO_A_CUENTA;
            try
            {
                string strSql = "";
                Pagos_cuentaRepository repoPago = new Pagos_cuentaRepository(this.db, Variables);
                cartera_vencimientosRepository repoVenci = new cartera_vencimientosRepository(db, Variables);

                // Id and Fk_serie are aliased as AuxLong and Serie so that each row maps onto
                // SerieNumero.
                strSql = string.Format("SELECT Id as AuxLong, Fk_serie as Serie,Numero FROM Pagos_cuenta WHERE Tipo={0}", (byte)TipoPagoCuentaEnum.PagoManualIndependiente);
                if (cond.FechaInicio.EsFechaValida())
                {
                    strSql += " AND  Fecha_pago>=" + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime());
                }
                if (cond.FechaFin.EsFechaValida())
                {
                    strSql += " AND  Fecha_pago<=" + Funciones.DTSqlServerHoraMin(cond.FechaFin.ToDateTime());
                }

                List<SerieNumero> listCod = this.db.ExecuteStoreQuery<SerieNumero>(strSql).ToList();
                foreach (SerieNumero itemCod in listCod)
                {
                    // A payment that already has any "PAG" due date for its series and number is
                    // skipped, which keeps reruns from duplicating due dates.
                    if (!db.cartera_vencimientos.Any(x => x.SerieTipoDoc == "PAG" && x.serie_documento == itemCod.Serie && x.numero_documento == itemCod.Numero))
                    {
                        Pagos_cuenta entPago = repoPago.GetById(itemCod.AuxLong.ToLong());
                        errores = string.Format("Error al generar vencimiento del pago a cuenta {0}-{1}:", entPago.Fk_serie, entPago.Numero);
                        // The person's name row is looked up by the payment's Fk_persona.
                        // FirstOrDefault passes null on if there is no match.
                        V_PersonasNombreDto tercero = db.ExecuteStoreQuery<V_PersonasNombreDto>("SELECT * FROM V_PersonasNombre WHERE Codigo = {0}", Convert.ToString((object)entPago.Fk_persona)).FirstOrDefault();
                        entPago.ActualizaVencimientos(tercero);

                        // Changes are saved and the payment counted only when its Vencimientos
                        // collection holds entries after the update.
                        if (entPago.Vencimientos.Any())
                        {
                            foreach (cartera_vencimientos entVenci in entPago.Vencimientos)
                            {
                                db.cartera_vencimientos.ApplyChanges(entVenci);
                            }
                            db.SaveChanges();
                            totalregenerados += 1;
                        }
                    }

                }

                // Estado depends on the errors recorded in og.LiteralList, not on the count of
                // regenerated payments.
                if (og.LiteralList.HasErrors())
                {
                    og.Estado = false;
                }
                else { og.Estado = true; }
                og.Mensaje = $"Se han generado vencimientos de {totalregenerados} pagos a cuenta";
                return og;
            }
            catch (Exception ex)
            {
                og.Estado = false;
                // The failing payment's prefix goes before the exception text.
                og.Mensaje = errores+ex.Message;
                og.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                og.AddException(ex);
                return og;
            }
        }
    }
}
