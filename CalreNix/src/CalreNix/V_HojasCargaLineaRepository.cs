/*
 * Reads lines of the V_HojasCargaLinea view and returns counts, pages and single rows, wrapping
 * results by serializing them into ObjGlobal. The filtered pair builds raw SQL over the line view
 * joined to the header view on series and number, applying date, centre, client and article
 * filters; GetPagFiltrado also limits rows to a three-month window ending at a computed date.
 * GetWPages and GetWPag build one Entity SQL predicate from a search term and an extra condition,
 * returning a page count or one page of rows ordered by Id. Queries through db share one Entities
 * context, created on first use from the connection string given at construction.
 */
using System;
using System.Collections.Generic;

using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

using System.Data.Entity;
using BelteFen;
using Globales;
using Extensores = Globales.Extensores;

namespace CalreNix
{
    /// <summary>
    /// Overrides the counting, paging and lookup members of Repository&lt;V_HojasCargaLinea&gt; for
    /// the line view.
    /// </summary>
    public class V_HojasCargaLineaRepository : Repository<V_HojasCargaLinea>
    {
        /// <summary>
        /// Uses the same date, centre, client and article filters as GetPagFiltrado but not its
        /// three-month window, so the count can be larger than the number of rows that call
        /// returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                // Counting distinct Id keeps a line from being counted twice if the join finds
                // more than one header row for its series and number.
                var consulta = @"SELECT COUNT(DISTINCT V_HojasCargaLinea.Id) as cuenta FROM V_HojasCargaLinea ";

                // The outer join keeps lines that have no header, but the centre and client
                // filters compare header columns, and those are NULL for such lines, so either
                // filter drops them.
                consulta += @" LEFT OUTER JOIN V_HojasCargaCabecera ON V_HojasCargaCabecera.Serie=V_HojasCargaLinea.serie AND V_HojasCargaCabecera.numero=V_HojasCargaLinea.numero ";
                // The always-true condition lets every optional filter below be appended with a
                // leading AND, whichever of them apply.
                consulta += @" WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The start date is widened to the first moment of its day; SQL Server convert
                    // style 103 reads the text as day/month/year.
                    consulta += @" AND V_HojasCargaLinea.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + @"', 103)";
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The end date is widened to the last moment of its day, so lines from the
                    // whole end day are included.
                    consulta += @" AND V_HojasCargaLinea.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + @"', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    consulta += @" AND V_HojasCargaCabecera.Fk_centro=" + filtro.Centro;
                }

                // The client value goes in as the @persona parameter, not as text inside the
                // query.
                if (filtro.Persona.HasValue())
                {
                    consulta += @" AND V_HojasCargaCabecera.Fk_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta += @" AND V_HojasCargaLinea.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                // COUNT yields a single row, so its first value is the result; FirstOrDefault
                // would give 0 if no row came back.
                return db.ExecuteStoreQuery<int>(consulta, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns all lines inside a window of at most three months, newest first, rather than a
        /// fixed number of rows; the upper bound comes from FechaUltimaPagina, the latest header
        /// date, or now, and is clamped to FechaFin.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at SqlDateTime.MinValue, the smallest datetime SQL Server
                // accepts, so an untouched bound still converts.
                var sqlFecha1 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                var sqlFecha2 = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    var aux = filtro.FechaUltimaPagina.ToDateTime();
                    // With a date D in FechaUltimaPagina, the window ends at the end of the day
                    // before D and starts three months before that, so a caller passing older
                    // dates moves the window back in time.
                    sqlFecha2 = aux.AddDays(-1);
                }
                else
                {
                    // Starting value for the upper bound is the end of FechaFin's day; it stays in
                    // place when the header table is empty.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Checking Any first keeps Max from running over an empty table. With a
                    // FechaFin, the bound becomes the latest header date not after it; otherwise
                    // it is the latest header date overall.
                    if (db.Hoja_carga_cabecera.Any())
                    {
                        fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Hoja_carga_cabecera.Select(x => x.Fecha_hora).Where(
                            fecha => fecha <= fechaAux).Max().ToDateTimeNullable() : db.Hoja_carga_cabecera.Select(x => x.Fecha_hora).Max().ToDateTimeNullable();
                    }
                    // If no date could be found, the window ends now.
                    sqlFecha2 = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Clamps the upper bound to FechaFin so the window never ends after the
                    // requested end date; the end-of-day widening is applied later when the bound
                    // is written into the query.
                    if (sqlFecha2 > filtro.FechaFin)
                    {
                        sqlFecha2 = filtro.FechaFin.ToDateTime();
                    }
                }

                //un trimeste maximo
                if (sqlFecha2 > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    sqlFecha1 = sqlFecha2.AddMonths(-3);
                }
                var parametros = new List<object>();
                // DISTINCT removes copies of a line that the header join would otherwise repeat.
                var consulta = @"SELECT DISTINCT V_HojasCargaLinea.*  FROM V_HojasCargaLinea ";
                consulta += @" LEFT OUTER JOIN V_HojasCargaCabecera ON V_HojasCargaCabecera.Serie=V_HojasCargaLinea.serie AND V_HojasCargaCabecera.numero=V_HojasCargaLinea.numero ";
                consulta += @" WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta += @" AND V_HojasCargaLinea.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + @"', 103)";
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += @" AND V_HojasCargaLinea.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + @"', 103)";
                }

                if (filtro.Centro.HasValue)
                {
                    consulta += @" AND V_HojasCargaCabecera.Fk_centro=" + filtro.Centro;
                }

                if (filtro.Persona.HasValue())
                {
                    consulta += @" AND V_HojasCargaCabecera.Fk_cliente=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    consulta += @" AND V_HojasCargaLinea.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // The window is ANDed with the FechaInicio and FechaFin filters, so the rows
                // returned fall in the overlap of both ranges, with the lower bound at the start
                // of its day and the upper at the end of its day.
                consulta += @" AND V_HojasCargaLinea.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(sqlFecha2) +
                            @"', 103) AND V_HojasCargaLinea.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(sqlFecha1) + @"', 103)";
                // Newest lines first, matching a window that is walked backwards in time.
                consulta += " ORDER BY V_HojasCargaLinea.Fecha_hora DESC";
                // The store query maps result columns by name onto V_HojasCargaLinea properties,
                // which is why every column of the line view is selected.
                var result = db.ExecuteStoreQuery<V_HojasCargaLinea>(consulta, parametros.ToArray());
                var res = new ObjGlobal()
                {

                };
                // Only the list is stored; Estado and Mensaje are left as a new ObjGlobal has
                // them.
                res.Serializa(result.ToList());
                return res;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Supplies CadenaConexio for db and is handed to every DataManager built by dataManager;
        /// the constructor replaces it with the caller's instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The given context goes to the base class, which backs ObjectSet used by GetById, while
        /// db builds its own Entities from aux, so GetById and the other queries can run on
        /// different contexts.
        /// </summary>
        public V_HojasCargaLineaRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates the Entities context on first read and reuses it afterwards; the setter lets a
        /// caller supply the context instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;

                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        public DataManager _dataManager;
        Entities _db;
        /// <summary>
        /// SingleOrDefault returns null when no row has the Id and throws if more than one does.
        /// </summary>
        public V_HojasCargaLinea GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Goes through db rather than ObjectSet, so it sees the context built from the connection
        /// string.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.V_HojasCargaLinea.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Builds the same Entity SQL predicate as GetWPag and turns the matching row count into a
        /// page count by rounding up.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            var sqlEntity = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes makes a quote in the search term stay inside the
                    // '...' LIKE literals instead of closing them.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd is prefixed with it., so it must begin with a property of the
                        // view; it is combined as (it.cond AND (search)), and the brackets are
                        // closed further down.
                        sqlEntity += "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL || means OR; Guid and numeric columns are cast to String so
                    // LIKE can test them, and the % on both sides matches the term anywhere in the
                    // value.
                    sqlEntity += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_linea_ped_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Serie_pedido LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Numero_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Linea_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.DescripcionArticuloOriginal LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Su_referencia_doc_asociado LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Notas_pedido LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Notas_pedido_internas LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_persona_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_persona_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_ficha_tecnica_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_ficha_tecnica_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Incidencia LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote_original LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.SSCC LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Total_pales_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_articulo_kit LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.SSCCs LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Ruta_hc LIKE '%" + sqlWhere + "%'";
                    // Closes the two brackets opened together with sqlAnd.
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlEntity += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    // No search term: only the extra condition filters the rows.
                    sqlEntity += "(it." + sqlAnd + ")";
                }
                else//SEGURIDAD
                {
                    // Neither input given: the always-true predicate counts every row of the view.
                    sqlEntity = "1=1";
                }
                var nElementos = db.V_HojasCargaLinea.Where(sqlEntity).Count();
                // Ceiling division: with a page size of 20, 45 rows give 45 / 20 + 1 = 3 pages, 40
                // rows give exactly 2, and 0 rows give 0.
                return (nElementos % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? (nElementos / Globales.VariablesGlobales.TAMAÑO_PAG) : (nElementos / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Pages are numbered from zero; the predicate is built the same way as in GetWPages, so
        /// both agree on which rows exist.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {
            var sqlEntity = "";
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Same quote doubling as in GetWPages, keeping the two predicates identical.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlEntity += "(it." + sqlAnd + " AND (";
                    }
                    sqlEntity += "  CAST( it.Id AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Serie LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Numero AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_linea_ped_asociado AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_cliente LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_articulo LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_almacen LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Serie_pedido LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Numero_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Linea_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote_etiqueta LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Articulo_descripcion LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.DescripcionArticuloOriginal LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.NombreCompleto LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Codigo_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Orden AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_almacen LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Su_referencia_doc_asociado LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Horario_entrega LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Notas_pedido LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Notas_pedido_internas LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_persona_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_persona_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_ficha_tecnica_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Desc_ficha_tecnica_lote LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Observaciones LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_ficha_tecnica LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_empresa AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Fk_direccion_envio AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Incidencia LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Lote_original LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.SSCC LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Total_pales_pedido AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Observaciones_internas LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.Fk_articulo_kit LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  CAST( it.Linea_kit AS System.String) LIKE '%" + sqlWhere + "%'";
                    sqlEntity += "  ||  it.SSCCs LIKE '%" + sqlWhere + "%'";
                    // The search covers the same columns as in GetWPages, which keeps page counts
                    // and page contents in step.
                    sqlEntity += "  ||  it.Ruta_hc LIKE '%" + sqlWhere + "%'";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlEntity += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlEntity += "(it." + sqlAnd + ")";
                }
                else//SEGURIDAD
                {
                    sqlEntity = "1=1";
                }
                // Ordering by Id gives Skip a stable order between calls; with a page size of 20,
                // nPag 2 skips 40 rows and takes rows 41 to 60.
                var aux = db.V_HojasCargaLinea.Where(sqlEntity).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var ret = new ObjGlobal();
                ret.Serializa(aux.ToList());
                return ret;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized line is used for the check.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            var obj = aux.DeSerializa<CalreNix.V_HojasCargaLinea>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Unlike the other methods, errors are returned in the result instead of thrown: Estado
        /// true only when the line is found, false with the message, any inner message after a
        /// carriage return, and the exception when something throws.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                CalreNix.V_HojasCargaLinea e = obj.DeSerializa<CalreNix.V_HojasCargaLinea>();
                // FirstOrDefault takes the first match, so a repeated Id does not throw here as it
                // would in Existe.
                var aux_result = db.V_HojasCargaLinea.FirstOrDefault(a => a.Id == e.Id);
                if (aux_result != null)
                {
                    aux.Estado = true;
                    aux.Serializa(aux_result);
                    return aux;
                }
                // A line that is not found returns the new ObjGlobal with nothing serialized and
                // Estado left unset.
                return aux;
            }
            catch (Exception e)
            {
                aux.Estado = false;
                aux.Mensaje = e.Message;
                aux.Mensaje += ((e.InnerException != null && e.InnerException.Message != null) ? ("\r" + e.InnerException.Message) : string.Empty);
                aux.AddException(e);
                return aux;
            }
        }
    }
}
