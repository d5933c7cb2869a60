/*
 * Adapts inventory and stock-extract report printing to the IImpresionBehavior contract. Callers
 * build a Dictionary<string, object> with one of the static GetDictionary helpers. GetDatos reads
 * the report type from it, picks the .rpt path and PDF name through SetTipo, and turns the typed
 * lists into a DataSet with named tables. For the monthly inventory it fetches the DataSet through
 * OAS.Uow.Impresion instead. SetDatosEspecificos then feeds subreports, parameters and formulas to
 * a ReportLoader for the same type. Tipo, NombreInforme and NamePDF are set only by GetDatos, so
 * that call has to come before SetDatosEspecificos on the same instance.
 */
using Aplicacion.Extensions;
using Aplicacion.Model;
using BelteFen;
using CalreNix;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Aplicacion.Views.Impresion
{
    /// <summary>
    /// Keeps state between calls in DictDatos, Tipo, NombreInforme and NamePDF. GetDatos overwrites
    /// Tipo and the names only when the payload carries a valid type; otherwise the previous values
    /// stay.
    /// </summary>
    class ImpresionInventarioBehavior : IImpresionBehavior
    {
        /// <summary>
        /// File names offered for the exported PDF, one per report type. InventarioPesos has no
        /// name of its own and reuses NombrePdfInventario.
        /// </summary>
        public readonly string NombrePdfInventario = "Inventario";
        public readonly string NombrePdfInventarioSimple = "InventarioSimple";
        public readonly string NombrePdfInventarioMovs = "InventarioMovs";
        public readonly string NombrePdfInventarioSituacion = "Inventario de situación";
        public readonly string NombrePdfExtractoSimple = "ExtractoSimpleMovimientos";
        public readonly string NombrePdfExtractoAmpliado = "ExtractoAmpliadoMovimientos";
        public readonly string NombrePdfExtractoProduccion = "ExtractoProducción";
        public readonly string NombrePdfInventarioPorMes = "Inventario por mes";
        public readonly string NombrePdfInventarioLotes = "Inventario por lotes";
        public readonly string NombrePdfInventarioLotesToma = "Toma de Inventario";
        public readonly string NombrePdfDetalleEstocAlmacen = "Detalle estoc por almacén";

        /// <summary>
        /// Absolute report paths, each built once per instance from PathAplicacion() plus the
        /// Listados folder.
        /// </summary>
        private readonly string StringInventarioLotes = Globales.Funciones.PathAplicacion() + "Listados\\InventarioPorLotes.rpt";
        private readonly string StringInventarioLotesToma = Globales.Funciones.PathAplicacion() + "Listados\\InventarioPorLotesToma.rpt";
        private readonly string StringDetalleEstocAlmacen = Globales.Funciones.PathAplicacion() + "Listados\\DetalleEstocAlmacen.rpt";
        private readonly string StringInventario = Globales.Funciones.PathAplicacion() + "Listados\\Inventario.rpt";
        private readonly string StringInventarioSimple = Globales.Funciones.PathAplicacion() + "Listados\\InventarioSimple.rpt";
        private readonly string StringInventarioMovs = Globales.Funciones.PathAplicacion() + "Listados\\InventarioMovs.rpt";
        private readonly string StringInventarioSituacion = Globales.Funciones.PathAplicacion() + "Listados\\InventarioSituacion.rpt";
        /// <summary>
        /// Unlike the other paths, this one is recomputed on every read. A report file named in the
        /// general parameters replaces the default only when the name is not blank and that file
        /// exists in Listados.
        /// </summary>
        private string StringExtractoSimple
        {
            get
            {
                string retorno = Globales.Funciones.PathAplicacion() + "Listados\\ExtractoSimpleNoAgrupado.rpt";
                try
                {
                    if (!string.IsNullOrWhiteSpace(OAS.ParametrosGenerales.rpt_extracto_simple) && System.IO.File.Exists(Globales.Funciones.PathAplicacion() + "Listados\\" + OAS.ParametrosGenerales.rpt_extracto_simple))
                    {
                        retorno = Globales.Funciones.PathAplicacion() + "Listados\\" + OAS.ParametrosGenerales.rpt_extracto_simple;
                    }

                }
                catch (Exception) { }

                // Any exception while reading the setting or probing the file is swallowed, so the
                // default ExtractoSimpleNoAgrupado.rpt is returned in that case.
                return retorno;
            }
        }
        private readonly string StringExtractoAmpliado = Globales.Funciones.PathAplicacion() + "Listados\\ExtractoAmpliadoNoAgrupado.rpt";
        private readonly string StringExtractoProduccion = Globales.Funciones.PathAplicacion() + "Listados\\ExtractoProduccion.rpt";
        private readonly string StringInventarioPorMes = Globales.Funciones.PathAplicacion() + "Listados\\InventarioPorMes.rpt";

        private readonly string StringInventarioPesos = Globales.Funciones.PathAplicacion() + "Listados\\InventarioConPesos.rpt";
        /// <summary>
        /// Dictionary keys shared by the static builders below and by GetDatos and
        /// SetDatosEspecificos, so a builder and its reader must use the same key for each entry.
        /// </summary>
        public const string __KEY_DATASOURCE = "KEY_DATASOURCE";
        public const string __KEY_DATASOURCE_LOTES = "KEY_DATASOURCE_LOTES";
        public const string __KEY_TIPO_INFORME = "TIPO_INFORME";
        public const string __KEY_PARAMETROS_INVENTARIO = "PARAMETROS_INVENTARIO";
        public const string __KEY_FILTRO_INVENTARIO = "FILTRO_INVENTARIO";
        /// <summary>
        /// Holds the last payload seen; both GetDatos and SetDatosEspecificos reassign it from
        /// their argument.
        /// </summary>
        Dictionary<string, object> DictDatos;

        /// <summary>
        /// Read back in SetDatosEspecificos as a DataSet for the subreports. It is null there if
        /// anything other than a DataSet was assigned.
        /// </summary>
        public object DataSource { get; set; }
        /// <summary>
        /// Report file path and PDF name chosen by SetTipo. They keep earlier values when the
        /// payload has no valid type entry.
        /// </summary>
        public string NombreInforme { get; private set; }
        public string NamePDF { get; private set; }
        protected Globales.TipoInformeInventarioEnum Tipo { get; set; }
        /// <summary>
        /// Returns the object to bind to the report: a new DataSet for the known list types, the
        /// monthly DataSet from the service, or the raw datasource entry as a fallback. Returns
        /// null when data is not a Dictionary&lt;string, object&gt;. It also returns null when no
        /// branch matches and there is no datasource entry, as with a filter-only payload for a
        /// type other than InventarioPorMes.
        /// </summary>
        public object GetDatos(object data)
        {
            DictDatos = data as Dictionary<string, object>;
            if (DictDatos != null)
            {
                // SetTipo has to run first, because every branch below is chosen by Tipo.
                SetTipo();
                if (Tipo == Globales.TipoInformeInventarioEnum.InventarioLotes || Tipo == Globales.TipoInformeInventarioEnum.InventarioLotesToma)
                {
                    // Lot reports use only the lots list. If it is missing or is not a
                    // List<InventarioLineaDetailDtoCli>, no later branch matches these types, and
                    // the raw datasource entry is returned instead.
                    if (DictDatos.Keys.Contains(__KEY_DATASOURCE_LOTES) && DictDatos[__KEY_DATASOURCE_LOTES] as List<Aplicacion.Clases.InventarioLineaDetailDtoCli> != null)
                    {
                        DataSet dataSet = new System.Data.DataSet();
                        DataTable tableLotes = (DictDatos[__KEY_DATASOURCE_LOTES] as List<Aplicacion.Clases.InventarioLineaDetailDtoCli>).ToDataTable();
                        // Each table gets a fixed name per report type. Renaming one changes which
                        // table name the report file receives.
                        tableLotes.TableName = "InventarioLineasDetail";
                        dataSet.Tables.Add(tableLotes);
                        return dataSet;
                    }
                }
                if (Tipo == Globales.TipoInformeInventarioEnum.DetalleEstocAlmacen)
                {
                    if (DictDatos.Keys.Contains(__KEY_DATASOURCE) && DictDatos[__KEY_DATASOURCE] as List<Globales.InventarioLineaReportDetalleEstocAlmacen> != null)
                    {
                        DataSet dataSet = new System.Data.DataSet();
                        DataTable table = (DictDatos[__KEY_DATASOURCE] as List<Globales.InventarioLineaReportDetalleEstocAlmacen>).ToDataTable();
                        table.TableName = "DetalleEstocAlmacen";
                        dataSet.Tables.Add(table);
                        return dataSet;
                    }
                }
                if (Tipo == Globales.TipoInformeInventarioEnum.Inventario || Tipo == Globales.TipoInformeInventarioEnum.InventarioPesos || Tipo == TipoInformeInventarioEnum.InventarioSimple)
                {
                    // Both lists are required here. A dictionary built without datasourceLotes
                    // skips this branch and reaches the raw return at the end. Example: Inventario
                    // with only a List<InventarioLineaDto> returns that list itself, not a
                    // DataSet.
                    if (DictDatos.Keys.Contains(__KEY_DATASOURCE) && DictDatos[__KEY_DATASOURCE] as List<InventarioLineaDto> != null && DictDatos.Keys.Contains(__KEY_DATASOURCE_LOTES) && DictDatos[__KEY_DATASOURCE_LOTES] as List<InventarioLineaDetailDto> != null)
                    {
                        DataSet dataSet = new System.Data.DataSet();
                        List<InventarioLineaDto> list = (DictDatos[__KEY_DATASOURCE] as List<InventarioLineaDto>);
                        List<InventarioLineaDetailDto> lotes = (DictDatos[__KEY_DATASOURCE_LOTES] as List<InventarioLineaDetailDto>);
                        DataTable table = list.ToDataTable();
                        table.TableName = "InventarioLineas";
                        DataTable tableLotes = lotes.ToDataTable();
                        tableLotes.TableName = "InventarioLineasDetail";
                        dataSet.Tables.Add(table);
                        dataSet.Tables.Add(tableLotes);
                        return dataSet;
                    }
                }
                if (Tipo == Globales.TipoInformeInventarioEnum.InventarioMovs)
                {
                    // Same two-list rule as the Inventario branch, applied to the movement line
                    // and movement detail types.
                    if (DictDatos.Keys.Contains(__KEY_DATASOURCE) && DictDatos[__KEY_DATASOURCE] as List<InventarioMovsLineaReport> != null && DictDatos.Keys.Contains(__KEY_DATASOURCE_LOTES) && DictDatos[__KEY_DATASOURCE_LOTES] as List<InventarioMovsLineaReportDetail> != null)
                    {
                        DataSet dataSet = new System.Data.DataSet();
                        List<InventarioMovsLineaReport> list = (DictDatos[__KEY_DATASOURCE] as List<InventarioMovsLineaReport>);
                        List<InventarioMovsLineaReportDetail> lotes = (DictDatos[__KEY_DATASOURCE_LOTES] as List<InventarioMovsLineaReportDetail>);
                        DataTable table = list.ToDataTable();
                        table.TableName = "InventarioMovsLineas";
                        DataTable tableLotes = lotes.ToDataTable();
                        tableLotes.TableName = "InventarioMovsLineasDetail";
                        dataSet.Tables.Add(table);
                        dataSet.Tables.Add(tableLotes);
                        return dataSet;
                    }
                }
                if (Tipo == Globales.TipoInformeInventarioEnum.ExtractoSimple || Tipo == Globales.TipoInformeInventarioEnum.ExtractoAmpliado || Tipo == Globales.TipoInformeInventarioEnum.ExtractoProduccion)
                {
                    // The three extract types share one table layout; only the report file and PDF
                    // name differ between them.
                    if (DictDatos.Keys.Contains(__KEY_DATASOURCE) && DictDatos[__KEY_DATASOURCE] as List<ExtractoLineas> != null)
                    {
                        DataSet dataSet = new System.Data.DataSet();
                        DataTable table = (DictDatos[__KEY_DATASOURCE] as List<ExtractoLineas>).ToDataTable();
                        table.TableName = "ExtractoLineas";
                        dataSet.Tables.Add(table);
                        return dataSet;
                    }
                }
                if (Tipo == Globales.TipoInformeInventarioEnum.InventarioPorMes)
                {
                    // The monthly inventory ignores any datasource entry and queries by filter, so
                    // its payload comes from the filter overload of GetDictionary.
                    if (DictDatos.Keys.Contains(__KEY_FILTRO_INVENTARIO) && DictDatos[__KEY_FILTRO_INVENTARIO] as FiltroInventario != null)
                    {
                        FiltroInventario filtro = (DictDatos[__KEY_FILTRO_INVENTARIO]) as FiltroInventario;
                        DataSet dsResult;
                        try
                        {
                            // An ApplicationException becomes a user message plus an empty
                            // DataSet. Other exception types are not caught here and reach the
                            // caller.
                            dsResult = OAS.Uow.Impresion.GetDataSetInventarioPorMes(filtro);
                        }
                        catch (ApplicationException appExc)
                        {
                            LiteralManager.LiteralList.AddError(appExc.Message);
                            return new DataSet();
                        }
                        // A missing or empty result only adds a message. dsResult is still
                        // returned, and it may be null.
                        if (dsResult == null || dsResult.Tables.Count == 0 || dsResult.Tables[0].Rows.Count == 0)
                        {
                            LiteralManager.LiteralList.AddError("No existe ningun registro con los criterios especificados");
                        }
                        return dsResult;
                    }
                }
                // This covers types with no branch above, such as InventarioSituacion, whose
                // DataSet is built in GetDictionaryInformeSituacion. It also covers payloads whose
                // lists did not have the expected types.
                if (DictDatos.Keys.Contains(__KEY_DATASOURCE))
                {
                    return DictDatos[__KEY_DATASOURCE];
                }
            }
            return null;
        }

        /// <summary>
        /// Applies report-specific values to an opened loader. It uses Tipo from the latest
        /// GetDatos call rather than from the data argument. It does nothing unless the payload
        /// holds an InventarioParametros entry.
        /// </summary>
        public void SetDatosEspecificos(ReportLoader loader, object data)
        {
            DataSet dataSource = this.DataSource as DataSet;
            DictDatos = data as Dictionary<string, object>;
            if (DictDatos != null && DictDatos.Keys.Contains(__KEY_PARAMETROS_INVENTARIO) && DictDatos[__KEY_PARAMETROS_INVENTARIO] as InventarioParametros != null)
            {
                InventarioParametros parametros = DictDatos[__KEY_PARAMETROS_INVENTARIO] as InventarioParametros;
                // The monthly Resumen subreport and the inventory summary subreports are bound to
                // the same DataSet as the main report. Each is bound only when the report exposes
                // it.
                if (Tipo == Globales.TipoInformeInventarioEnum.InventarioPorMes && loader.reporte.Subreports["Resumen"] != null)
                {
                    loader.reporte.Subreports["Resumen"].SetDataSource(dataSource);
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.Inventario || Tipo == Globales.TipoInformeInventarioEnum.InventarioSimple)
                {
                    if (loader.reporte.Subreports["ResumenExistencias"] != null)
                    {
                        loader.reporte.Subreports["ResumenExistencias"].SetDataSource(dataSource);
                    }
                    
                }
                // InventarioSimple also feeds ResumenGrupos, so it gets two summary subreports
                // bound to the same DataSet.
                if (Tipo == TipoInformeInventarioEnum.InventarioSimple)
                {
                    if (loader.reporte.Subreports["ResumenGrupos"] != null)
                    {
                        loader.reporte.Subreports["ResumenGrupos"].SetDataSource(dataSource);
                    }
                }

                // Start and end dates are passed for every report type once parameters are
                // present.
                loader.AddParameter("FechaInicio", parametros.FechaInicioString);
                loader.AddParameter("FechaFin", parametros.FechaFinString);
                if (parametros.MensajeAlerta)
                {
                    // The warning text is set only when MensajeAlerta is true; nothing is sent
                    // otherwise.
                    loader.AddFormulaText("MensajeAlertaInventario", "*** NO ES DEFINITIVO ***");
                }


                if (Tipo == TipoInformeInventarioEnum.ExtractoSimple || Tipo == TipoInformeInventarioEnum.ExtractoAmpliado || Tipo == TipoInformeInventarioEnum.ExtractoProduccion)
                {
                    // Formatted with "#0.##": at least one integer digit and at most two decimals,
                    // with trailing zeros dropped. For example, 1500.5 gives "1500.5", 0 gives "0"
                    // and 3.14159 gives "3.14".
                    loader.AddFormulaValue("SaldoInicial", parametros.SaldoInicial.ToString("#0.##"));
                }

                // Formatting and header values for the inventory-style reports. The extracts,
                // InventarioPorMes and DetalleEstocAlmacen are not in this list and get none of
                // these values.
                if (Tipo == TipoInformeInventarioEnum.InventarioLotes || Tipo == TipoInformeInventarioEnum.Inventario || Tipo == TipoInformeInventarioEnum.InventarioMovs || Tipo == TipoInformeInventarioEnum.InventarioSimple || Tipo == TipoInformeInventarioEnum.InventarioSituacion || Tipo == TipoInformeInventarioEnum.InventarioPesos || TipoInformeInventarioEnum.InventarioLotesToma == Tipo)
                {
                    loader.AddFormulaValue("NumDecimales", parametros.NumeroDecimalesImporte.ToString());
                    loader.AddFormulaValue("NumDecimalesPrecio", parametros.NumeroDecimalesPrecio.ToString());
                    loader.AddFormulaValue("NumDecimalesCantidad", parametros.NumeroDecimalesCantidad.ToString());
                    loader.AddFormulaValue("TipoGrupo", parametros.TipoGrupo.ToString());
                    bool saltoHoja = parametros.SaltoHoja;
                    string titulo = parametros.Titulo;
                    // User and print date are sent as empty strings when not requested, so these
                    // parameters always receive a value. DateTime.Now.ToString() follows the
                    // current culture.
                    string usuario = parametros.ImprimirUsuario ? OAS.Usuari.Id_usuario : string.Empty;
                    string fecha_impresion = parametros.ImprimirFecha ? DateTime.Now.ToString() : string.Empty;
                    loader.AddParameter("SaltoHojaPrimerGrupo", saltoHoja);
                    loader.AddParameter("Titulo_opcional", titulo);
                    loader.AddParameter("Usuario", usuario);
                    loader.AddParameter("Fecha_impresion", fecha_impresion);

                    // Same list as above without InventarioSituacion, which gets the formatting
                    // but not the batch-detail flag.
                    if (Tipo == TipoInformeInventarioEnum.InventarioLotes || Tipo == TipoInformeInventarioEnum.Inventario || Tipo == TipoInformeInventarioEnum.InventarioMovs || Tipo == TipoInformeInventarioEnum.InventarioSimple || Tipo == TipoInformeInventarioEnum.InventarioPesos || TipoInformeInventarioEnum.InventarioLotesToma == Tipo)
                    {
                        loader.AddParameter("IncluirDetalleLotes", parametros.IncluirLotes);
                    }

                    // Level visibility flags reach the report as the text "True" or "False", and
                    // only for InventarioMovs and InventarioPesos.
                    if (Tipo == Globales.TipoInformeInventarioEnum.InventarioMovs || Tipo == Globales.TipoInformeInventarioEnum.InventarioPesos)
                    {
                        loader.AddFormulaValue("MostrarNivel1", parametros.MostrarNivel1 ? "True" : "False");
                        loader.AddFormulaValue("MostrarNivel2", parametros.MostrarNivel2 ? "True" : "False");
                        loader.AddFormulaValue("MostrarNivel3", parametros.MostrarNivel3 ? "True" : "False");
                        loader.AddFormulaValue("MostrarNivel4", parametros.MostrarNivel4 ? "True" : "False");
                        loader.AddFormulaValue("MostrarNivel5", parametros.MostrarNivel5 ? "True" : "False");
                        loader.AddFormulaValue("MostrarNivelFinal", parametros.MostrarNivelFinal ? "True" : "False");
                    }
                }
                // DetalleEstocAlmacen gets the same title, user and date parameters, but none of
                // the decimal, grouping or page-break settings.
                if (Tipo == TipoInformeInventarioEnum.DetalleEstocAlmacen)
                {
                    string titulo = parametros.Titulo;
                    string usuario = parametros.ImprimirUsuario ? OAS.Usuari.Id_usuario : string.Empty;
                    string fecha_impresion = parametros.ImprimirFecha ? DateTime.Now.ToString() : string.Empty;
                    loader.AddParameter("Titulo_opcional", titulo);
                    loader.AddParameter("Usuario", usuario);
                    loader.AddParameter("Fecha_impresion", fecha_impresion);
                }

                // These two are sent for every type that has parameters. The company name is empty
                // when the general parameters are not loaded.
                loader.AddFormulaValue("InventarioValoracion", (parametros.InventarioValoracion).ToString());
                loader.AddParameter("Emp_nombre", OAS.ParametrosGenerales != null ? OAS.ParametrosGenerales.Descripcion : string.Empty);
            }
        }

        /// <summary>
        /// Maps the payload's type to a report path and PDF name. It acts only when the type entry
        /// is present and holds a TipoInformeInventarioEnum. A type with no branch here still sets
        /// Tipo but leaves NombreInforme and NamePDF unchanged.
        /// </summary>
        void SetTipo()
        {
            if (DictDatos != null && DictDatos.Keys.Contains(__KEY_TIPO_INFORME) && DictDatos[__KEY_TIPO_INFORME] is Globales.TipoInformeInventarioEnum)
            {
                Tipo = (Globales.TipoInformeInventarioEnum)DictDatos[__KEY_TIPO_INFORME];
                if (Tipo == Globales.TipoInformeInventarioEnum.InventarioLotes)
                {
                    NombreInforme = StringInventarioLotes;
                    NamePDF = NombrePdfInventarioLotes;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioLotesToma)
                {
                    NombreInforme = StringInventarioLotesToma;                    
                    NamePDF = NombrePdfInventarioLotesToma;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.DetalleEstocAlmacen)
                {
                    NombreInforme = StringDetalleEstocAlmacen;
                    NamePDF = NombrePdfDetalleEstocAlmacen;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.Inventario)
                {
                    NombreInforme = StringInventario;
                    NamePDF = NombrePdfInventario;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioSimple)
                {
                    NombreInforme = StringInventarioSimple;
                    NamePDF = NombrePdfInventarioSimple;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioMovs)
                {
                    NombreInforme = StringInventarioMovs;
                    NamePDF = NombrePdfInventarioMovs;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioSituacion)
                {
                    NombreInforme = StringInventarioSituacion;
                    NamePDF = NombrePdfInventarioSituacion;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.ExtractoSimple)
                {
                    // Reading StringExtractoSimple here picks up whichever configured file exists
                    // at the moment GetDatos runs.
                    NombreInforme = StringExtractoSimple;
                    NamePDF = NombrePdfExtractoSimple;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.ExtractoAmpliado)
                {
                    NombreInforme = StringExtractoAmpliado;
                    NamePDF = NombrePdfExtractoAmpliado;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.ExtractoProduccion)
                {
                    NombreInforme = StringExtractoProduccion;
                    NamePDF = NombrePdfExtractoProduccion;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioPorMes)
                {
                    NombreInforme = StringInventarioPorMes;
                    NamePDF = NombrePdfInventarioPorMes;
                }
                else if (Tipo == Globales.TipoInformeInventarioEnum.InventarioPesos)
                {
                    NombreInforme = StringInventarioPesos;
                    NamePDF = NombrePdfInventario;
                }
            }
        }

        /// <summary>
        /// The batch entry is only added when given, and GetDatos needs it for the Inventario,
        /// InventarioPesos, InventarioSimple and InventarioMovs DataSet shapes.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(InventarioParametros param, object datasource, object datasourceLotes = null)
        {
            Dictionary<string, object> dict = new Dictionary<string, object>();
            // The type comes from param, so a null param throws NullReferenceException here.
            dict[__KEY_TIPO_INFORME] = param.TipoInforme;
            dict[__KEY_DATASOURCE] = datasource;
            if (datasourceLotes != null)
            {
                dict[__KEY_DATASOURCE_LOTES] = datasourceLotes;
            }
            dict[__KEY_PARAMETROS_INVENTARIO] = param;
            return dict;
        }
        /// <summary>
        /// Payload for InventarioPorMes: it has no datasource entry, since GetDatos fetches the
        /// data through the filter.
        /// </summary>
        public static Dictionary<string, object> GetDictionary(FiltroInventario filtro, InventarioParametros param)
        {
            return new Dictionary<string, object>()
            {
                {__KEY_TIPO_INFORME,param.TipoInforme },
                {__KEY_PARAMETROS_INVENTARIO,param },
                {__KEY_FILTRO_INVENTARIO, filtro}
            };
        }

        /// <summary>
        /// Always tags the payload as InventarioSituacion, whatever
        /// inventarioSituacionParametros.TipoInforme holds. It converts the list to a DataSet up
        /// front, which GetDatos returns unchanged through its final fallback.
        /// </summary>
        public static Dictionary<string, object> GetDictionaryInformeSituacion(List<V_estoc_articulo> datasource, InventarioParametros inventarioSituacionParametros)
        {
            return new Dictionary<string, object>()
            {
                {__KEY_TIPO_INFORME, Globales.TipoInformeInventarioEnum.InventarioSituacion},
                {__KEY_DATASOURCE, datasource.ToDataSet()},
                {__KEY_PARAMETROS_INVENTARIO, inventarioSituacionParametros}
            };
        }
    }
}
