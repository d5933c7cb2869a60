/*
 * Loads rows of the V_PagosCuentaLineas view for a paged search: lookup and existence checks by
 * Guid, a count and a three-month date window of rows matching a filter object, and page counting
 * and page fetching driven by a free-text term plus an extra Entity SQL condition. The filter
 * queries are raw SQL run through db.ExecuteStoreQuery, with series, person and settlement values
 * passed as SqlParameter and date bounds written into the text as convert style 103 literals. The
 * page queries build an Entity SQL predicate over the it alias that OR-matches one term against
 * many columns. Results go back wrapped in ObjGlobal through Serializa. GetById reads from the
 * base ObjectSet, while every other query uses db, which is built lazily from variablesConexion,
 * so that field must be set before the first query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Linq;
using Globales;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    ///  Esta clase proporciona un mecanismo para cargar y guardar entidades de V_PagosCuentaLineas.
    /// </summary>
    public class V_PagosCuentaLineasRepository : Repository<V_PagosCuentaLineas>
    { 

        /// <summary>
        /// The context goes to the base class and backs the ObjectSet used by GetById; aux replaces
        /// the default VariablesServicio and supplies the connection string that db is built from.
        /// </summary>
        public V_PagosCuentaLineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            this.variablesConexion = aux;
        }

        /// <summary>
        /// The initializer runs before the constructor body, so this default instance is
        /// overwritten whenever the constructor above is used.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();



        #region Propiedades

        Entities _db;
        /// <summary>
        /// On the first read an Entities instance is built from variablesConexion.CadenaConexio and
        /// cached, and later reads reuse it; assigning a context through the setter replaces it,
        /// and assigning null makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null) return _db;
                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        public DataManager _dataManager;

        /// <summary>
        /// Data manager, para la realizacion de consultas a BBDD.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                // Every read builds a new DataManager from variablesConexion and stores it in
                // _dataManager, so the getter never returns a value assigned through the setter.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion

        #region Select        

        /// <summary>
        /// Esta operación obtiene V_PagosCuentaLineas por identificador secundario o principal.
        /// 
        /// Durante la ejecución, solo se buscará en identificadores principales, si el tipo es int o guid o en secundarios si el tipo es string.
        /// </summary>
        /// <returns>V_PagosCuentaLineas</returns>
        public V_PagosCuentaLineas GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws
            // InvalidOperationException if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);

        }


        /// <summary>
        /// Esta operación comprueba que existe V_PagosCuentaLineas  por identificador secundario o principal.
        /// 
        /// Durante la ejecución, solo se buscará en identificadores principales, si el tipo es int o guid o en secundarios si el tipo es string.
        /// </summary>
        /// <returns></returns>
        public bool Existe(Guid Id)
        {
            // Runs the same single-row check through db rather than the base ObjectSet, so two
            // rows with one Id also throw here instead of returning true.
            return db.V_PagosCuentaLineas.SingleOrDefault(e => e.Id == Id) != null;
        }


        /// <summary>
        /// Esta operación obtiene el número de resultados en busquedas filtradas
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns>int</returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sql;
                List<object> parametros = new List<object>();
                // COUNT(DISTINCT Id) counts an Id once even when the view returns several rows for
                // it.
                sql = "SELECT COUNT (DISTINCT V_PagosCuentaLineas.Id) as cuenta FROM V_PagosCuentaLineas";
                // The always-true condition lets each optional filter below begin with AND,
                // whichever of them are present.
                sql = sql + " WHERE 1=1";
                // A date bound is added only when Funciones.IsDate accepts the value, so a missing
                // or unparseable date leaves that side of the range open.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + @"', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fecha_pago<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + @"', 103)";
                }
                // This check tests only for null, so an empty SeriePagoCuenta still adds Fk_serie
                // = '' here, while GetPagFiltrado skips blank series; the count and the page can
                // therefore disagree for a blank series.
                if(filtro.SeriePagoCuenta != null)
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePagoCuenta));
                }
                if(!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // For settlement documents both settlement columns must match, and a null series
                // or number is sent as DBNull; under SQL Server's default ANSI_NULLS an equality
                // against NULL matches nothing, so the count is then 0.
                if (filtro.SerieTipoDoc == "LIQ")
                {
                    sql += " AND V_PagosCuentaLineas.Serie_liquidacion=@serieLiquidacion AND V_PagosCuentaLineas.Numero_liquidacion=@numeroLiquidacion";
                    parametros.Add(new SqlParameter("@serieLiquidacion", (object)filtro.SerieLiquidacion ?? DBNull.Value));
                    parametros.Add(new SqlParameter("@numeroLiquidacion", (object)filtro.Numero ?? DBNull.Value));
                }
                // FirstOrDefault yields 0 if the query returns no row.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Esta operación obtiene la última página de la busqueda filtrada según el filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string sql;
                List<object> parametros = new List<object>();
                // Both window bounds start at SqlDateTime.MinValue, the smallest value a SQL
                // datetime column accepts.
                DateTime FechaInicio = SqlDateTime.MinValue.Value;
                DateTime FechaFin = SqlDateTime.MinValue.Value;
                // When a last-page date is supplied, the window ends one day before it; if it is
                // the 15th, FechaFin becomes the 14th at the same time of day.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime FechaAux = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    FechaFin = FechaAux.AddDays(-1);
                }
                else
                {
                    // Otherwise FechaFin becomes the latest Fecha_pago not after the end of
                    // filtro.FechaFin, or the latest Fecha_pago overall when no valid end date is
                    // given.
                    DateTime? FechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    FechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_PagosCuentaLineas.Select(x => x.Fecha_pago).Where(fecha => fecha <= FechaAux).Max() : db.V_PagosCuentaLineas.Select(x => x.Fecha_pago).Max();
                    // When Max yields null, the window ends at the current time instead.
                    FechaFin = (DateTime)(FechaAux ?? DateTime.Now);
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The end of the window is never later than the filter's own end date.
                    if (FechaFin > filtro.FechaFin)
                    {
                        FechaFin = Extensores.ToDateTime(filtro.FechaFin);
                    }
                }
                // Three months are subtracted only when that stays above the SQL minimum;
                // otherwise FechaInicio stays at SqlDateTime.MinValue. If FechaFin falls on the
                // 14th of a month, FechaInicio is the 14th three months earlier.
                if (FechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    FechaInicio = FechaFin.AddMonths(-3);
                }
                // DISTINCT over every column drops rows the view repeats exactly.
                sql = "SELECT DISTINCT V_PagosCuentaLineas.*  FROM V_PagosCuentaLineas ";
                sql = sql + " WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + @"', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fecha_pago<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + @"', 103)";
                }
                // Unlike the count, a null, empty or whitespace series adds no series filter here.
                if (!string.IsNullOrWhiteSpace(filtro.SeriePagoCuenta))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fk_Serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SeriePagoCuenta));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql = sql + " AND V_PagosCuentaLineas.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (filtro.SerieTipoDoc == "LIQ")
                {
                    sql += " AND V_PagosCuentaLineas.Serie_liquidacion=@serieLiquidacion AND V_PagosCuentaLineas.Numero_liquidacion=@numeroLiquidacion";
                    parametros.Add(new SqlParameter("@serieLiquidacion", (object)filtro.SerieLiquidacion ?? DBNull.Value));
                    parametros.Add(new SqlParameter("@numeroLiquidacion", (object)filtro.Numero ?? DBNull.Value));
                }
                // The computed window is appended after the filter's own date bounds, so the rows
                // returned lie in both ranges; FechaFin goes through FechaConHoraMaxima and
                // FechaInicio through FechaConHoraMinima, the same helpers the filter bounds use.
                sql += " AND V_PagosCuentaLineas.Fecha_pago <= convert(datetime, '" + Funciones.FechaConHoraMaxima(FechaFin) + "', 103) AND V_PagosCuentaLineas.Fecha_pago>=convert(datetime, '" + Funciones.FechaConHoraMinima(FechaInicio) + "', 103)";
                // The order is newest payment first, then series and number descending; there is
                // no row limit, so every row in the three-month window is returned.
                sql += " ORDER BY V_PagosCuentaLineas.Fecha_pago DESC,V_PagosCuentaLineas.Fk_serie DESC,V_PagosCuentaLineas.Numero DESC";

                ObjectResult<V_PagosCuentaLineas> obj = db.ExecuteStoreQuery<V_PagosCuentaLineas>(sql, parametros.ToArray());
                Globales.ObjGlobal objReturn = new Globales.ObjGlobal();
                // Only the row list is serialized; Estado and Mensaje are not set on this path.
                objReturn.Serializa(obj.ToList());
                return objReturn;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Esta operación obtiene el número de páginas con respecto a una clausula where y un and; para poder navegar con total facilidad sobre la aplicación.
        /// </summary>
        /// <param name="sqlWhere">The sql where.</param>
        /// <param name="sqlAnd">The sql and.</param>
        /// <returns>int</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string stringWhere = "";
            // With no search term the query runs with this empty parameter array.
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Wrapping the term in % makes LIKE match it anywhere in a column; any % or _
                    // typed by the user also acts as a wildcard.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // sqlAnd is prefixed with it., so it must begin with a property of the entity;
                    // Fk_persona = 'X' yields (it.Fk_persona = 'X' AND ( ... )), and the two
                    // parentheses opened here are closed after the last column.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "(it." + sqlAnd + " AND (";
                                            // In Entity SQL || is OR; numeric and Guid columns are
                                            // cast to System.String so LIKE can test them as text.
                                            stringWhere += "  it.Fk_serie LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_serie LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_persona LIKE @busqueda";
                    stringWhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    stringWhere += "  ||  it.Identificacion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_seccion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_campaña LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_serie_fac_venta LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_numero_fac_venta AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_vencimiento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_liquidacion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_pago AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Serie_liquidacion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero_liquidacion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    stringWhere += "  ||  it.Serie_documento LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero_documento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Linea_documento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Texto LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "(it." + sqlAnd + ")";
                else stringWhere = "1=1";
 
                // This is the ObjectQuery Where overload taking an Entity SQL predicate, where
                // @busqueda resolves to the ObjectParameter named busqueda.
                int PagTotal = db.V_PagosCuentaLineas.Where(stringWhere, parametros).Count();

                // Ceiling division of the row count by the page size: with TAMAÑO_PAG 10, 25 rows
                // give 25 / 10 + 1 = 3 pages, 20 rows give exactly 2, and 0 rows give 0.
                return PagTotal % VariablesGlobales.TAMAÑO_PAG == 0 ? PagTotal / VariablesGlobales.TAMAÑO_PAG : PagTotal / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       

        /// <summary>
        /// Esta operación obtiene V_PagosCuentaLineas de la página nPag con respecto a una clausula where y un and; para poder navegar con total facilidad sobre la aplicación.
        /// </summary>
        /// <param name="nPag">The n pag.</param>
        /// <param name="sqlWhere">The sql where.</param>
        /// <param name="sqlAnd">The sql and.</param>
        /// <returns>ObjGlobal</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // The predicate below repeats the one in GetWPages; the two must stay identical, or
            // the page count will not match the pages that can be fetched.
            string stringWhere = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "(it." + sqlAnd + " AND (";
                                            stringWhere += "  it.Fk_serie LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_serie LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_persona LIKE @busqueda";
                    stringWhere += "  ||  it.NombreCompleto LIKE @busqueda";
                    stringWhere += "  ||  it.Identificacion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_seccion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_campanya AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_campaña LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_serie_fac_venta LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_numero_fac_venta AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_vencimiento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_liquidacion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_pago AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Serie_liquidacion LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero_liquidacion AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    stringWhere += "  ||  it.Serie_documento LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Numero_documento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Fk_codigo_iva AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Linea_documento AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Fk_articulo LIKE @busqueda";
                    stringWhere += "  ||  it.Desc_articulo LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Linea AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  CAST( it.Id_cabecera AS System.String) LIKE @busqueda";
                    stringWhere += "  ||  it.Texto LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd)) stringWhere += "(it." + sqlAnd + ")";
                else stringWhere = "1=1";

                // LINQ to Entities needs an ordering before Skip, and ordering by Id keeps pages
                // stable between calls; nPag is zero-based, so with TAMAÑO_PAG 10, page 2 skips 20
                // rows and returns rows 20 to 29, and the last page with data is GetWPages minus
                // one.
                IQueryable<V_PagosCuentaLineas> consulta = db.V_PagosCuentaLineas.Where(stringWhere, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(consulta.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Serializados
        /// <summary>
        /// Esta operación comprueba que existe V_PagosCuentaLineas  por identificador secundario o principal.
        /// 
        /// Durante la ejecución, solo se buscará en identificadores principales, si el tipo es int o guid o en secundarios si el tipo es string.
        /// </summary>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used.
            V_PagosCuentaLineas objeto = aux.DeSerializa<V_PagosCuentaLineas>();
            // This goes through Existe, so two rows sharing the Id throw instead of returning a
            // result.
            return Existe(objeto.Id);
        }

        /// <summary>
        /// Esta operación obtiene V_PagosCuentaLineas por identificador secundario o principal.
        /// 
        /// Durante la ejecución, solo se buscará en identificadores principales, si el tipo es int o guid o en secundarios si el tipo es string.
        /// </summary>
        /// <returns>V_PagosCuentaLineas</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // aux is created before the try block so both the success and the failure path return
            // the same wrapper.
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_PagosCuentaLineas V_PagosCuentaLineas =  obj.DeSerializa<V_PagosCuentaLineas>();
                // FirstOrDefault takes the first match, so unlike GetById and Existe, duplicate
                // Ids do not throw here.
                V_PagosCuentaLineas objeto = db.V_PagosCuentaLineas.FirstOrDefault(e => e.Id == V_PagosCuentaLineas.Id);
                // When no row matches, aux is returned without setting Estado or serializing
                // anything, so callers see the wrapper's default state.
                if (objeto != null)
                {
                    aux.Estado = true;
                    aux.Serializa(objeto);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                // Failures are not rethrown: Estado is set to false, and Mensaje carries the
                // exception message plus the inner exception's message after a carriage return
                // when there is one.
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // The exception itself is also stored in the wrapper through AddException.
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        #endregion
    }
}
