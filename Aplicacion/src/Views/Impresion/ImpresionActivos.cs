/*
 * Builds and prints asset reports. Each method gets or builds a DataSet and stops with an error
 * message when it is empty. Otherwise it opens a .rpt file under the application path, binds the
 * data, sets formula values and prints. The methods driven by a condition map it to a DTO with
 * Mapster and query OAS.Uow.Activos; PropuestaAmortizacion instead builds its tables from lists
 * already in memory. Inside each method the report is opened before data is bound, and all
 * formulas and generic parameters are loaded before Imprimir is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalreNix;
using BelteFen;
using Globales;
using Aplicacion.Extensions;
using Aplicacion.DataSets;
using Mapster;

using System.Windows;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Holds no fields; each call creates its own ReportLoader and datasets, so one instance can
    /// serve any number of prints.
    /// </summary>
    public class ImpresionActivos
    {
        #region Constructor
        public ImpresionActivos()
        {
        }

        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Binds the DataSet returned by GetDataSetExtracto directly to ExtractoInmovilizado.rpt,
        /// with no copy into a typed dataset.
        /// </summary>
        public void ExtractoMovimientos(ActivosCondicion condicion)
        {
            ActivosCondicionDto model = condicion.Adapt<ActivosCondicionDto>();
            var d = OAS.Uow.Activos.GetDataSetExtracto(model);

            // A result counts as empty when it has no tables or its first table has no rows; the
            // error is queued in LiteralList and shown at once, and no report is opened.
            if (d.Tables.Count == 0 || d.Tables[0].Rows.Count == 0)
            {
                LiteralManager.LiteralList.AddError("No existe ningún registro con los criterios especificados");
                MyAppCommands.ShowAllMessages();
                return;
            }
            ReportLoader reporte = new ReportLoader();
            reporte.OpenReport(Funciones.PathAplicacion() + @"Listados\ExtractoInmovilizado.rpt");
            reporte.SetDataSource(d);
            // Formula values go as strings; String.Format with {0} turns a null TipoGrupo into an
            // empty string instead of throwing.
            reporte.AddFormulaValue("TipoGrupo", String.Format("{0}", condicion.TipoGrupo));
            // Detalle is reduced to "1" or "0", so a true flag reaches the report as 1 and
            // anything else as 0.
            reporte.AddFormulaValue("Detalle", String.Format("{0}", (condicion.Detalle.ToBool() ? 1 : 0)));
            // DigitosCuenta is only sent when present; otherwise this formula is not set at all.
            if (condicion.DigitosCuenta != null)
            {
                reporte.AddFormulaValue("DigitosCuenta", String.Format("{0}", condicion.DigitosCuenta));
            }
            // Only valid dates are sent, as text in the current culture's short date format; a
            // missing or invalid date leaves the formula unset.
            if (condicion.FechaInicio.EsFechaValida())
            {
                reporte.AddFormulaText("FechaInicio", condicion.FechaInicio.ToDateTime().ToShortDateString());
            }
            if (condicion.FechaFin.EsFechaValida())
            {
                reporte.AddFormulaText("FechaFin", condicion.FechaFin.ToDateTime().ToShortDateString());
            }
            // The generic parameters take the condition's title and are loaded after the specific
            // formulas, just before printing.
            reporte.CargaParametrosYFormulasGenericas(condicion.Titulo);
            reporte.Imprimir();

            try
            {
                d.WriteXml(@"D:\Datos_extracto_inmov.xml");

            }
            catch (Exception)
            {

            }
            // Disposal comes after Imprimir because the report was bound to this DataSet.
            d.Dispose();
            reporte = null;
        }

        /// <summary>
        /// The first returned table is merged into the typed Inventario table of a DSActivos, so
        /// the report and its summary subreport read rows through that schema rather than the raw
        /// query result.
        /// </summary>
        public void InventarioActivos(ActivosCondicion condicion)
        {
            ActivosCondicionDto model = condicion.Adapt<ActivosCondicionDto>();
            var d = OAS.Uow.Activos.GetDataSetInventario(model);

            if (d.Tables.Count == 0 || d.Tables[0].Rows.Count == 0)
            {
                LiteralManager.LiteralList.AddError("No existe ningún registro con los criterios especificados");
                MyAppCommands.ShowAllMessages();
                return;
            }
            DSActivos dsActivos = new DSActivos();
            dsActivos.Inventario.Merge(d.Tables[0]);

            ReportLoader reporte = new ReportLoader();
            reporte.OpenReport(Funciones.PathAplicacion() + @"Listados\InventarioInmovilizado.rpt");
            reporte.SetDataSource(dsActivos);
            // The null check keeps the summary subreport optional. When it exists, it is bound to
            // the same typed dataset and gets its own TipoGrupo and DigitosCuenta values, because
            // formulas set on the main report are set apart from it.
            if(reporte.reporte.Subreports["ResumenInventarioInmovilizado"]!=null)
            {
                reporte.reporte.Subreports["ResumenInventarioInmovilizado"].SetDataSource(dsActivos);
                if (condicion.DigitosCuenta != null)
                {
                    DocPrinter.AddFormulaValue(reporte.reporte.Subreports["ResumenInventarioInmovilizado"], "DigitosCuenta", String.Format("{0}", condicion.DigitosCuenta));                
                }
                DocPrinter.AddFormulaValue(reporte.reporte.Subreports["ResumenInventarioInmovilizado"], "TipoGrupo", String.Format("{0}", condicion.TipoGrupo));
            }
            
            reporte.AddFormulaValue("TipoGrupo", String.Format("{0}", condicion.TipoGrupo));
            reporte.AddFormulaValue("Detalle", String.Format("{0}", (condicion.Detalle.ToBool() ? 1 : 0)));
            if (condicion.DigitosCuenta != null)
            {
                reporte.AddFormulaValue("DigitosCuenta", String.Format("{0}", condicion.DigitosCuenta));
            }
            if (condicion.FechaInicio.EsFechaValida())
            {
                reporte.AddFormulaText("FechaInicio", condicion.FechaInicio.ToDateTime().ToShortDateString());
            }
            if (condicion.FechaFin.EsFechaValida())
            {
                reporte.AddFormulaText("FechaFin", condicion.FechaFin.ToDateTime().ToShortDateString());
            }
            reporte.CargaParametrosYFormulasGenericas(condicion.Titulo);
            reporte.Imprimir();

            try
            {
                dsActivos.WriteXml(@"D:\Datos_inventario_inmov.xml");

            }
            catch (Exception)
            {

            }
            dsActivos.Dispose();
            d.Dispose();
            reporte = null;
        }

        /// <summary>
        /// Feeds the main report with the whole DataSet and three named subreports with one table
        /// each, looked up by name; d.Tables[name] gives null when a table of that name is missing.
        /// </summary>
        public void FichaActivos(ActivosCondicion condicion)
        {
            ActivosCondicionDto model = condicion.Adapt<ActivosCondicionDto>();
            var d = OAS.Uow.Activos.GetDataSetFichaActivos(model);
            // Only a DataSet with no tables stops the print here; tables without rows still reach
            // the report.
            if (d.Tables.Count == 0)
            {
                LiteralManager.LiteralList.AddError("No existe ningún registro con los criterios especificados");
                MyAppCommands.ShowAllMessages();
                return;
            }
            ReportLoader reporte = new ReportLoader();
            reporte.OpenReport(Funciones.PathAplicacion() + @"Listados\Inmovilizado_ficha.rpt");
            reporte.SetDataSource(d);
            reporte.reporte.Subreports["V_MovsInmovilizado"].SetDataSource(d.Tables["V_MovsInmovilizado"]);
            reporte.reporte.Subreports["CuadroAmortizacion"].SetDataSource(d.Tables["Activos_amort_cotiz"]);
            reporte.reporte.Subreports["V_ActivosRelacionados"].SetDataSource(d.Tables["V_ActivosRelacionados"]);
            reporte.CargaParametrosYFormulasGenericas("");
            reporte.Imprimir();
            d.Dispose();
        }

        /// <summary>
        /// Wraps one asset code in a condition whose ListActivos holds just that code, leaves the
        /// other filters at their defaults, and delegates to the condition overload.
        /// </summary>
        public void FichaActivos(string codigoActivo)
        {
            ActivosCondicion condicion = new ActivosCondicion
            {
                ListActivos = new List<string>() { codigoActivo }
            };

            FichaActivos(condicion);
        }

        /// <summary>
        /// Works only from data already in memory: each movement becomes a PropuestaAmortizacion
        /// row, each of its repartos a Repartos row, and matching asset balances become
        /// DatosActivos rows.
        /// </summary>
        public void PropuestaAmortizacion(List<Movs_inmovilizado> ListaMovsInmovilizados, DateTime? fecha = null,
            List<ActivoSaldoDTO> activosSaldo = null)
        {
            DSActivos ds = new DSActivos();

            //Activo
            var data = (from x in ListaMovsInmovilizados
                        select new
                        {
                            // Descriptions are resolved row by row with five lookups per movement,
                            // so 10 movements make 50 calls; x.Activo must be loaded, or reading
                            // Descripcion throws NullReferenceException.
                            x.Id,
                            x.Fk_centro,
                            x.Desc_centro,
                            x.Fk_empresa,
                            Empresa_desc = OAS.GetNombreEmpresa(x.Fk_empresa),
                            x.SerieTipoDoc,
                            SerieDesc =Globales.Funciones.SerieTipoDocGetDescripcion(x.SerieTipoDoc),
                            x.Fk_activo,
                            Activo_desc=x.Activo.Descripcion, 
                            x.Aux_fecha_alta, 
                            x.Aux_fecha_compra, 
                            x.Aux_fecha_ultima_amortizacion, 
                            x.Fecha_hora, 
                            x.Fk_tipo_mov, 
                            x.Linea, 
                            x.Fk_cc_activo, 
                            cc_activo_desc=OAS.GetNombreCuentaContable(x.Fk_cc_activo),
                            x.Fk_cc_amort_acumulada, 
                            cc_amort_acumulada_desc=OAS.GetNombreCuentaContable(x.Fk_cc_amort_acumulada), 
                            x.Fk_cc_dotacion_amort,
                            cc_dotacion_amort_desc=OAS.GetNombreCuentaContable(x.Fk_cc_dotacion_amort),
                            x.Aux_dias_calculo, 
                            x.Aux_valor_compra, 
                            x.Aux_valor_nominal, 
                            x.Pc_amortizacion, 
                            x.Aux_saldo_pendiente, 
                            x.Aux_amortizado_anterior,
                            x.Aux_saldo_pendiente_futuro,
                            x.Importe
                        }
                ).ToList().ToDataTable("");
            // The projected list is turned into a table and merged into the typed table, whose
            // columns are matched by name, so the projected property names must match the schema's
            // column names.
            ds.PropuestaAmortizacion.Merge(data);

            //Reparto
            data = (from x in ListaMovsInmovilizados.SelectMany(x => x.Movs_inmovilizado_repartos)
                        select new
                        {
                            // Repartos of every movement are flattened with SelectMany; a movement
                            // whose Movs_inmovilizado_repartos is null makes it throw
                            // ArgumentNullException.
                            x.id,
                            x.fk_mov_inmovilizado,
                            x.fk_codigo_reparto,
                            x.importe,
                            x.Porcentaje
                        }
                ).ToList().ToDataTable("");
            ds.Repartos.Merge(data);

            // Balances are optional. When given, only those whose Activo code is among the
            // movements' distinct Fk_activo values are kept; for example, movements for A1 and A2
            // with balances for A1 and A3 keep only A1's balance.
            if (activosSaldo != null && activosSaldo.Any())
            {
                var codigosActivos = ListaMovsInmovilizados.Select(x => x.Fk_activo).Distinct().ToList();
                //DatosActivos
                data = (from x in activosSaldo.Where(x => codigosActivos.Contains(x.Activo)).ToList()
                        select new
                        {
                            x.Activo,
                            x.Descripcion, 
                            x.Valor_compra, 
                            x.Valor_nominal, 
                            x.Valor_regularizado,                            
                            x.Importe_amortizado, 
                            x.Saldo, 
                            x.Importe_rev96, 
                            x.Importe_amortizacion_rev96,
                            x.Tasa_actual, 
                            x.Fecha_compra, 
                            x.Fecha_alta, 
                            x.Fecha_baja
                        }
                ).ToList().ToDataTable("");
                ds.DatosActivos.Merge(data);
            }

            if (ds.Tables.Count == 0)
            {
                LiteralManager.LiteralList.AddError("No hay registros para imprimir.");
                MyAppCommands.ShowAllMessages();
                return;
            }

            ReportLoader reporte = new ReportLoader();
            reporte.OpenReport(Funciones.PathAplicacion() + @"Listados\PropuestaAmortizacion.rpt");
            reporte.SetDataSource(ds);

            // The optional fecha feeds FechaFin only when it is valid; null or invalid leaves that
            // formula unset.
            if (fecha.EsFechaValida())
            {
                reporte.AddFormulaText("FechaFin", fecha.ToDateTime().ToShortDateString());
            }

            // An empty title is passed, so the generic loader receives no specific heading for
            // this report.
            reporte.CargaParametrosYFormulasGenericas("");
            reporte.Imprimir();

            try
            {
                ds.WriteXml(@"D:\Datos_propuesta_inmov.xml");

            }
            catch (Exception)
            {

            }

            ds.Dispose();
            reporte = null;
        }

        #endregion
    }
}
