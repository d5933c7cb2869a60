/*
 * Reads sales invoices for export, numbering and reports.
 * Facturas_venta_GetByIdIncludesExportacion loads invoices and their child collections through
 * Entity Framework, filtered by date range and optional series, and returns them serialized in an
 * ObjGlobal. Facturas_venta_GetDatasetFacturas turns a list of conditions into one shared SQL
 * WHERE clause with GetSqlScriptByCondiciones. GetDataSetConsulta then runs that clause against
 * each invoice table in one batch and names the result tables by position. GetDataSetAbcVentas
 * unpacks report parameters and hands off to an ABC sales builder; the group/month builder runs up
 * to three period queries and writes each into its own column set through
 * AñadeDatosAColumnaAbcVentasGrupoMes.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity.Infrastructure;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace CalreNix
{
    public partial class Facturas_ventaRepository : Repository<Facturas_venta>
    {
        #region Propiedades
        public DataManager _dataManager;
        private Entities _db;
        #endregion Propiedades
        /// <summary>
        /// Any exception is caught and returned as Estado = false with the message in Mensaje, so
        /// callers must check Estado rather than expect an exception.
        /// </summary>
        public ObjGlobal Facturas_venta_GetByIdIncludesExportacion(Condicion cond) {
            ObjGlobal Obj = new ObjGlobal();
            try {
                // ObjectContext.CommandTimeout is in seconds; it is raised to 600 here because the
                // query below pulls several child collections for a whole date range.
                db.CommandTimeout = 600;
                DateTime fechaDesde = cond.FechaInicio.ToDateTimeHoraMinima();
                DateTime fechaHasta = cond.FechaFin.ToDateTimeHoraMaxima();
                // A null series disables the series filter below; any other value, including an
                // empty string, must match Serie exactly.
                string serie = cond.AuxStr;
                
                // The Include paths eagerly load the child collections and the nested line
                // collections, so the serialized graph carries them without later lazy loads. Both
                // date bounds are inclusive.
                var Facturas_venta = db.Facturas_venta.Include("Facturas_venta_lineas").Include("Facturas_venta_ivas").Include("Facturas_venta_impuestos")
                    .Include("Facturas_venta_lineas.Facturas_venta_lineas_impuestos")
                    .Include("Facturas_venta_lineas.Facturas_venta_lineas_lotes")
                    .Include("Facturas_venta_lineas.Facturas_venta_repartos")
                    .Where(e => e.Fecha_hora >= fechaDesde && e.Fecha_hora <= fechaHasta && (serie == null || e.Serie == serie));

                Obj.Estado = true;
                // ToList runs the query here, inside the try, so database errors reach the catch
                // block.
                Obj.Serializa(Facturas_venta.ToList());
                return Obj;

            } catch (Exception ex) {
                string sError;
                // The inner exception message is appended when present, giving a message of the
                // form "outer - inner".
                sError = (ex.InnerException != null) ? ex.Message + " - " + ex.InnerException.Message : sError = ex.Message;
                Obj.Estado = false;
                Obj.Mensaje = sError.ToString();
                return Obj;
            }
        }
        /// <summary>
        /// Returns one more than the highest Numero in the series, for example 8 when series "A"
        /// holds numbers 1, 2 and 7. A null, empty or blank series, or a series with no invoices,
        /// gives 1. The Any check comes first because Max over an empty set fails in LINQ to
        /// Entities.
        /// </summary>
        public long GetNumeroLibreReal(string serie) {
            if (!string.IsNullOrWhiteSpace(serie)) {
                bool existeSerie = db.Facturas_venta.Any(x => x.Serie == serie);

                if (!existeSerie) {
                    return 1;
                }

                return db.Facturas_venta.Where(x => x.Serie == serie).Max(x => x.Numero) + 1;
            }
            return 1;
        }
        public DataSet Facturas_venta_GetDatasetFacturas(List<FacturacionCondicion> ListCondiciones) {
            DataSet ds = new DataSet();
            // The clause is a complete "WHERE F.Serie+'/'+Numero IN (subquery)" fragment that
            // GetDataSetConsulta appends to every table query.
            string sqlFilter = GetSqlScriptByCondiciones(ListCondiciones);

            if (sqlFilter != "") {
                ds = GetDataSetConsulta(sqlFilter);
            }

            return ds;
        }
        /// <summary>
        /// Every table is aliased F so the shared clause's references to F.Serie and F.Numero
        /// resolve in each SELECT. The result tables come back in the order of the statements, and
        /// the renaming below relies on that order.
        /// </summary>
        private DataSet GetDataSetConsulta(string sqlWhere) {
            var sql = new StringBuilder();
            sql.Append("SELECT * FROM FacturasVenta AS F " + sqlWhere);
            sql.Append(";SELECT * FROM FacturasVentaLineas AS F " + sqlWhere);
            sql.Append(";SELECT * FROM FacturasVentaIvas AS F " + sqlWhere);
            sql.Append(";SELECT * FROM FacturasVentaImpuestos AS F " + sqlWhere);
            sql.Append(";SELECT * FROM FacturasVentaLineasLotes AS F " + sqlWhere);
            sql.Append(";SELECT * FROM FacturasVentaLineasImpuestos AS F " + sqlWhere);

            // The due-dates table keys invoices with different column names, so the outer
            // predicate is rewritten by exact text match. This only works while the text matches
            // the line GetSqlScriptByCondiciones writes. The inner subquery is untouched because
            // its SELECT line is not preceded by WHERE.
            var sqlWhereFac = sqlWhere.Replace("WHERE F.Serie+'/'+CAST(F.Numero as varchar) IN", "WHERE F.SERIE_DOCUMENTO+'/'+CAST(F.NUMERO_DOCUMENTO as varchar) IN");
            sql.Append(";SELECT * FROM FacturasVentaVencimientos AS F " + sqlWhereFac);

            sql.Append(";SELECT TOP 1 * FROM Parametros;");
            sql.Append(";SELECT * FROM Ivas;");
            sql.Append(";select * from mensaje as mensajes_h where Fac_venta = 1 or Fac_venta_fito=1");

            DataSet ds = new DataSet();
            ds = dataManager.TornaDataSetConsulta(sql.ToString());

            // Tables are renamed only when the invoice result set has rows. Otherwise they keep
            // the default positional names, and callers that look tables up by name must allow for
            // that.
            if (ds.Tables[0].Rows.Count != 0) {
                ds.Tables[0].TableName = "FacturasVenta";
                ds.Tables[1].TableName = "FacturasVentaLineas";
                ds.Tables[2].TableName = "FacturasVentaIvas";
                ds.Tables[3].TableName = "FacturasVentaImpuestos";
                ds.Tables[4].TableName = "FacturasVentaLineasLotes";
                ds.Tables[5].TableName = "FacturasVentaLineasImpuestos";
                ds.Tables[6].TableName = "FacturasVentaVencimientos";
                ds.Tables[7].TableName = "Parametros";
                ds.Tables[8].TableName = "Ivas";
                ds.Tables[9].TableName = "Mensajes";
            }

            return ds;
        }
        /// <summary>
        /// Wraps a value as a SQL string literal, doubling apostrophes and turning null into an
        /// empty literal. For example, O'Neil becomes 'O''Neil'.
        /// </summary>
        private static string TextoSql(string valor) {
            return "'" + (valor ?? "").Replace("'", "''") + "'";
        }
        /// <summary>
        /// Builds an IN filter over the invoice key Serie + '/' + Numero, for example "A/15". The
        /// subquery joins invoice lines, so line-level filters (IVA, article) keep invoices that
        /// have at least one matching line. Every condition in the list appends its AND clauses to
        /// the same subquery, so all conditions must hold together. An empty list leaves only WHERE
        /// 1=1, which matches every invoice that has lines.
        /// </summary>
        private string GetSqlScriptByCondiciones(List<FacturacionCondicion> ListCondiciones) {
            var sql = new StringBuilder();
            sql.AppendLine();
            sql.AppendLine("WHERE F.Serie+'/'+CAST(F.Numero as varchar) IN");
            sql.AppendLine("(");
            sql.AppendLine("    SELECT DISTINCT F.Serie+'/'+CAST(F.Numero as varchar)");
            sql.AppendLine("    FROM FacturasVenta AS F");
            sql.AppendLine("    INNER JOIN Facturas_venta_lineas AS L");
            sql.AppendLine("    ON F.Serie = L.Serie");
            sql.AppendLine("    AND F.Numero = L.Numero");
            sql.AppendLine("    WHERE 1=1");

            foreach (FacturacionCondicion cond in ListCondiciones) {
                bool incluirFormalizadas = cond.EstadoFactura == EstadoFacturasVentaEnum.Todos;
                string estadoFactura = cond.EstadoFactura == EstadoFacturasVentaEnum.Cobradas ? "C" : "P";
                // A null or empty list leaves out that filter entirely.
                bool usarClientes = cond.ListClientes != null && cond.ListClientes.Any();
                bool usarFormasPago = cond.ListFormasPago != null && cond.ListFormasPago.Any();
                bool usarSeries = cond.ListSeries != null && cond.ListSeries.Any();
                bool usarIvas = cond.ListIvas != null && cond.ListIvas.Any();
                bool usarArticulos = cond.ListArticulos != null && cond.ListArticulos.Any();
                bool usarRepresentantes = cond.ListRepresentantes != null && cond.ListRepresentantes.Any();
                bool usarCentros = cond.ListCentros != null && cond.ListCentros.Any();

                // A null start date or SqlDateTime.MinValue means no lower bound. The end date
                // works the same way with SqlDateTime.MaxValue.
                if (cond.FechaInicio != null && cond.FechaInicio != ((DateTime)SqlDateTime.MinValue)) {
                    sql.AppendLine("    AND F.Fecha_hora >= " + Funciones.DTSqlServerHoraMin(cond.FechaInicio.ToDateTime()));
                }

                if (cond.FechaFin != null && cond.FechaFin != ((DateTime)SqlDateTime.MaxValue)) {
                    sql.AppendLine("    AND F.Fecha_hora <= " + Funciones.DTSqlServerHoraMax(cond.FechaFin.ToDateTime()));
                }

                if (usarClientes) {
                    sql.AppendLine("    AND F.Codigo_cliente IN (" + string.Join(",", cond.ListClientes.Select(c => TextoSql(c))) + ")");
                }

                // Payment methods are joined as written, without TextoSql, so they are compared as
                // unquoted literals. Centres and IVA codes below are handled the same way.
                if (usarFormasPago) {
                    sql.AppendLine("    AND F.Forma_pago IN (" + string.Join(",", cond.ListFormasPago) + ")");
                }

                if (usarSeries) {
                    sql.AppendLine("    AND F.Serie IN (" + string.Join(",", cond.ListSeries.Select(s => TextoSql(s))) + ")");
                }

                if (usarRepresentantes) {
                    // A representative matches if it appears in either of the two representative
                    // columns.
                    sql.AppendLine("    AND (F.Representante1 IN (" + string.Join(",", cond.ListRepresentantes.Select(r => TextoSql(r))) + ") OR F.Representante2 IN (" + string.Join(",", cond.ListRepresentantes.Select(r => TextoSql(r))) + "))");
                }

                // A null value or long.MinValue means no lower invoice number. For the upper
                // number, long.MaxValue plays the same role.
                if (cond.NumeroDesde != null && cond.NumeroDesde != long.MinValue) {
                    sql.AppendLine(string.Format("    AND F.Numero >= {0}", cond.NumeroDesde));
                }

                if (cond.NumeroHasta != null && cond.NumeroHasta != long.MaxValue) {
                    sql.AppendLine(string.Format("    AND F.Numero <= {0}", cond.NumeroHasta));
                }

                if (usarCentros) {
                    sql.AppendLine("    AND F.Fk_centro IN (" + string.Join(",", cond.ListCentros) + ")");
                }

                if (!incluirFormalizadas) {
                    sql.AppendLine("    AND F.Estado = '" + estadoFactura + "'");
                }

                if (cond.EstadoIntegracion != EstadoIntegracionAlraliaEnum.Todos) {
                    if (cond.EstadoIntegracion == EstadoIntegracionAlraliaEnum.SoloIntegrados) {
                        sql.AppendLine("    AND F.Fecha_integracion IS NOT NULL");
                    } else if (cond.EstadoIntegracion == EstadoIntegracionAlraliaEnum.SoloPendientes) {
                        sql.AppendLine("    AND F.Fecha_integracion IS NULL");
                    }
                }

                if (usarIvas) {
                    sql.AppendLine("    AND L.Codigo_iva IN (" + string.Join(",", cond.ListIvas) + ")");
                }

                if (usarArticulos) {
                    sql.AppendLine("    AND L.Articulo IN (" + string.Join(",", cond.ListArticulos.Select(a => TextoSql(a))) + ")");
                }
            }

            // Closes the subquery opened after the IN keyword.
            sql.AppendLine(")");

            return sql.ToString();
        }
        /// <summary>
        /// The ObjGlobal carries the serialized condition list, the report type in campoByte and
        /// the parameters as its auxiliary payload. PeriodosABC is mapped to a column count: 0 or 2
        /// gives 2 periods, 3 gives 1 and 1 gives 3. Any other value keeps the deserialized
        /// NumPeriodos. A report type with no case throws ArgumentOutOfRangeException.
        /// </summary>
        public DataSet GetDataSetAbcVentas(ObjGlobal obj) {
            List<FacturacionCondicion> ListCondiciones = obj.DeSerializa<List<FacturacionCondicion>>();
            TipoAbcVentas tipoAbc = (TipoAbcVentas)obj.campoByte;
            AbcVentasParametros parametros = obj.DeSerializaAux<AbcVentasParametros>();

            switch (parametros.PeriodosABC) {
                case 0:
                case 2:
                    parametros.NumPeriodos = 2;
                    break;
                case 3:
                    parametros.NumPeriodos = 1;
                    break;
                case 1:
                    parametros.NumPeriodos = 3;
                    break;
            }

            switch (tipoAbc) {
                case TipoAbcVentas.GrupoArticulo_Mes:
                    return GetDataSetAbcVentasGrupoArticulo_Mes(ListCondiciones, parametros);
                case TipoAbcVentas.GrupoPersona_Mes:
                    return GetDataSetAbcVentasGrupoPersona_Mes(ListCondiciones, parametros);
                case TipoAbcVentas.GrupoPersona_persona_articulo:
                    return GetDataSetAbcVentas_GrupoPersona_Persona_Articulo(ListCondiciones, tipoAbc, parametros);
                case TipoAbcVentas.Articulo_Persona:
                case TipoAbcVentas.Persona_articulo:
                    return GetDataSetAbcVentasArticuloPersona(ListCondiciones, tipoAbc, parametros);
                case TipoAbcVentas.Representante_persona:
                case TipoAbcVentas.Representante_articulo:
                    return GetDataSetAbcVentasRepresentantePersonaORepresentanteArticulo(ListCondiciones, tipoAbc, parametros);
                case TipoAbcVentas.Cuentas_contables:
                    return GetDataSetAbcVentasCuentasContables(ListCondiciones, tipoAbc, parametros);
                case TipoAbcVentas.Reparto_cuentas_contables:
                    return GetDataSetAbcVentasRepartosCuentasContables(ListCondiciones, tipoAbc, parametros);
                case TipoAbcVentas.Reparto_articulos:
                    return GetDataSetAbcVentasRepartos_Articulos(ListCondiciones, tipoAbc, parametros);
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
        /// <summary>
        /// Finds or creates one row per group code and two-digit month, for example month 3 becomes
        /// Codigo_g2 "03". A new row's Orden_g1 is the current maximum plus one, so each new row,
        /// not each group, gets the next number, starting at 1 on an empty list. Column 1, 2 or 3
        /// chooses which field set is overwritten; any other value adds the row but writes nothing.
        /// Values are assigned, not summed, so a second entry with the same code and month replaces
        /// the first.
        /// </summary>
        public void AñadeDatosAColumnaAbcVentasGrupoMes(ref List<ClaseDataSetAbcVentas> Lista, List<AbcVentasGrupoArticuloPersonaMes> ListaValores, int columna) {
            foreach (var lin in ListaValores) {
                var linColumna = Lista.FirstOrDefault(x => x.Codigo_g1 == lin.Codigo.ToString() && x.Codigo_g2 == string.Format("{0:00}", lin.Mes));
                if (linColumna == null) {
                    linColumna = new ClaseDataSetAbcVentas();
                    linColumna.Orden_g1 = Lista != null && Lista.Any() ? ((Lista.Max(x => x.Orden_g1)).ToInt() + 1) : 1;
                    linColumna.Codigo_g1 = lin.Codigo.ToString();
                    linColumna.Codigo_g2 = string.Format("{0:00}", lin.Mes);
                    linColumna.Orden_g2 = lin.Mes.ToInt();
                    Lista.Add(linColumna);
                }
                switch (columna) {
                    case 1:
                        linColumna.Unidades_c1 = lin.Cantidad.ToDecimal();
                        linColumna.Importe_c1 = lin.Importe.ToDecimal();
                        linColumna.Bultos1_c1 = lin.Bultos.ToDecimal();
                        linColumna.Quilos_c1 = lin.Quilos.ToDecimal();
                        linColumna.Litros_c1 = lin.Litros.ToDecimal();
                        break;
                    case 2:
                        linColumna.Unidades_c2 = lin.Cantidad.ToDecimal();
                        linColumna.Importe_c2 = lin.Importe.ToDecimal();
                        linColumna.Bultos1_c2 = lin.Bultos.ToDecimal();
                        linColumna.Quilos_c2 = lin.Quilos.ToDecimal();
                        linColumna.Litros_c2 = lin.Litros.ToDecimal();
                        break;
                    case 3:
                        linColumna.Unidades_c3 = lin.Cantidad.ToDecimal();
                        linColumna.Importe_c3 = lin.Importe.ToDecimal();
                        linColumna.Bultos1_c3 = lin.Bultos.ToDecimal();
                        linColumna.Quilos_c3 = lin.Quilos.ToDecimal();
                        linColumna.Litros_c3 = lin.Litros.ToDecimal();
                        break;

                }
            }
        }


        /// <summary>
        /// Columns fill in a fixed order, each step counted in numeroColumnaInformada and capped at
        /// NumPeriodos. Forecasts, when requested, take column 1. The current range comes next,
        /// then the second period, and the third period only without forecasts. With NumPeriodos 2
        /// and forecasts, column 1 holds forecasts and column 2 the current range. Without
        /// forecasts, column 1 holds the current range and column 2 the previous year. The first
        /// condition in the list supplies the dates and the forecast flag.
        /// </summary>
        public DataSet GetDataSetAbcVentasGrupoArticulo_Mes(List<FacturacionCondicion> listCondiciones, AbcVentasParametros parametros) {
            int numeroColumnaInformada = 0;
            bool incluirPrevisiones = listCondiciones[0].IncluirPrevisiones;
            var listSerieNumeroLineaPrevisiones = new List<SerieNumeroLinea>();
            var listAbcVentasGrupoArticuloPersonaMes = new List<AbcVentasGrupoArticuloPersonaMes>();

            DateTime? fechaDesde = listCondiciones[0].FechaInicio.ToDateTime();
            DateTime? fechaHasta = listCondiciones[0].FechaFin.ToDateTime();

            var ListaValores = new List<ClaseDataSetAbcVentas>();
            string sql = "";
            TipoObjeto tipoComprobanteFacturas = TipoObjeto.FacturasVenta;


            // Albaranes switches the queried document type to delivery notes. Otherwise invoices
            // are used.
            switch (parametros.TipoAbcFacturasOAlbaranes) {
                case TipoAbcAlbaranesOFacturas.Facturas:
                    tipoComprobanteFacturas = TipoObjeto.FacturasVenta;
                    break;
                case TipoAbcAlbaranesOFacturas.Albaranes:
                    tipoComprobanteFacturas = TipoObjeto.AlbaranesVenta;
                    break;
            }

            if (incluirPrevisiones && (numeroColumnaInformada < parametros.NumPeriodos)) {
                numeroColumnaInformada++;

                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, TipoObjeto.Previsione, fechaDesde, fechaHasta, (TipoImporteEnum)parametros.TipoImporte);

                listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                if (listAbcVentasGrupoArticuloPersonaMes.Any()) {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref ListaValores, listAbcVentasGrupoArticuloPersonaMes, 1);
                }
            }

            if (numeroColumnaInformada < parametros.NumPeriodos) {
                numeroColumnaInformada++;

                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoComprobanteFacturas, fechaDesde, fechaHasta, (TipoImporteEnum)parametros.TipoImporte);

                listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                //Añadimos los meses que no se han encontrado
                var ListAbcVentasGrupoArticuloPersonaMesPendientes = new List<AbcVentasGrupoArticuloPersonaMes>();
                // Pads each group code to all twelve months with zero-value entries, copying Año
                // and Descripcion from the group's first row. A group with data only in months 1
                // and 5 gains ten rows, so every group shows a full year in this column.
                foreach (var listAbcVentasGrupoArticuloPersonaMesGrup in listAbcVentasGrupoArticuloPersonaMes.GroupBy(x => new { x.Codigo }).ToList()) {
                    for (int i = 1; i <= 12; i++) {
                        if (listAbcVentasGrupoArticuloPersonaMesGrup.All(x => x.Mes != i)) {
                            var abcVentasGrupoArticuloPersonaMes = listAbcVentasGrupoArticuloPersonaMesGrup.FirstOrDefault();
                            var ListAbcVentasGrupoArticuloPersonaMesPendiente = new AbcVentasGrupoArticuloPersonaMes {
                                Año = abcVentasGrupoArticuloPersonaMes.Año,
                                Mes = i,
                                Codigo = abcVentasGrupoArticuloPersonaMes.Codigo,
                                Descripcion = abcVentasGrupoArticuloPersonaMes.Descripcion
                            };
                            ListAbcVentasGrupoArticuloPersonaMesPendientes.Add(ListAbcVentasGrupoArticuloPersonaMesPendiente);
                        }
                    }
                }
                listAbcVentasGrupoArticuloPersonaMes.AddRange(ListAbcVentasGrupoArticuloPersonaMesPendientes);

                if (listAbcVentasGrupoArticuloPersonaMes.Any()) {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref ListaValores, listAbcVentasGrupoArticuloPersonaMes, incluirPrevisiones ? 2 : 1);
                }

            }

            //SEGUNDO ANO
            if (numeroColumnaInformada < parametros.NumPeriodos) {
                numeroColumnaInformada++;
                listAbcVentasGrupoArticuloPersonaMes.Clear();
                // The second period uses its own dates when they parse as dates. Otherwise it
                // shifts the current range back one year, so a January–March range becomes
                // January–March of the previous year.
                fechaDesde = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo2) ? listCondiciones[0].FechaInicioPeriodo2.ToDateTime() : fechaDesde.Value.AddYears(-1);
                fechaHasta = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo2) ? listCondiciones[0].FechaFinPeriodo2.ToDateTime() : fechaHasta.Value.AddYears(-1);

                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoComprobanteFacturas, fechaDesde, fechaHasta, (TipoImporteEnum)parametros.TipoImporte);

                listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                if (listAbcVentasGrupoArticuloPersonaMes.Any()) {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref ListaValores, listAbcVentasGrupoArticuloPersonaMes, incluirPrevisiones ? 3 : 2);
                }
                listAbcVentasGrupoArticuloPersonaMes.Clear();
                listSerieNumeroLineaPrevisiones.Clear();
            }

            //TERCER ANO
            if (!incluirPrevisiones && (numeroColumnaInformada < parametros.NumPeriodos)) {
                numeroColumnaInformada++;
                // The fallback shifts the second period's dates, which are already one year back,
                // so by default the third period lies two years before the current range.
                fechaDesde = Funciones.IsDate(listCondiciones[0].FechaInicioPeriodo3) ? listCondiciones[0].FechaInicioPeriodo3.ToDateTime() : fechaDesde.Value.AddYears(-1);
                fechaHasta = Funciones.IsDate(listCondiciones[0].FechaFinPeriodo3) ? listCondiciones[0].FechaFinPeriodo3.ToDateTime() : fechaHasta.Value.AddYears(-1);

                sql = GenerateSqlFilterPorGrupoArticuloMes_NUEVO(listCondiciones, tipoComprobanteFacturas, fechaDesde, fechaHasta, (TipoImporteEnum)parametros.TipoImporte);

                listAbcVentasGrupoArticuloPersonaMes = db.ExecuteStoreQuery<AbcVentasGrupoArticuloPersonaMes>(sql).ToList();

                if (listAbcVentasGrupoArticuloPersonaMes.Any()) {
                    AñadeDatosAColumnaAbcVentasGrupoMes(ref ListaValores, listAbcVentasGrupoArticuloPersonaMes, 3);
                }

            }

            OrdenaListaDataSet(ref ListaValores, parametros.OrdenAbc);
            // Rows are sorted by OrdenAbc before conversion, so the line table keeps that order.
            var inventory = ListaValores.ToDataSet();

            //TABLA CON LAS LINEAS
            inventory.Tables[0].TableName = "LineasAbcVentas";

            //TABLA FUENTE PARA LA AGRUPACION 1
            var tablaGrupo1 = (from x in db.Articulos_grupos.ToList()
                               select new ClaseDataSetAbcVentasGrupo {
                                   Codigo = x.Codigo.ToString(),
                                   Descripcion = x.Descripcion,
                                   Detalle = true
                               }).ToList().ToDataTable("");
            // Grupo1 lists every article group. Its codes are strings, to match Codigo_g1 on the
            // lines.
            tablaGrupo1.TableName = "Grupo1";
            inventory.Tables.Add(tablaGrupo1);

            //TABLA FUENTE PARA LA AGRUPACION 2
            var tablaGrupo2 = (from x in EnumColecciones.ColMeses
                               select new ClaseDataSetAbcVentasGrupo {
                                   Codigo = string.Format("{0:00}", x.Mes),
                                   Descripcion = x.Descripcion,
                                   Detalle = false
                               }).ToList().ToDataTable("");
            // Grupo2 holds the month labels, with two-digit codes that match Codigo_g2 on the
            // lines.
            tablaGrupo2.TableName = "Grupo2";
            inventory.Tables.Add(tablaGrupo2);


            //TABLA FUENTE PARA LA AGRUPACION 3
            var tablaGrupo3 = (from x in (new List<ClaseDataSetAbcVentasGrupo>())
                               select new ClaseDataSetAbcVentasGrupo {
                               }).ToList().ToDataTable("");
            // Grupo3 is added with no rows, so the returned dataset still contains a table of that
            // name.
            tablaGrupo3.TableName = "Grupo3";
            inventory.Tables.Add(tablaGrupo3);

            return inventory;
        }
    }
}
