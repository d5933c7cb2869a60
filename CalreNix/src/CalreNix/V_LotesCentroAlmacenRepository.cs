/*
 * Reads rows of the V_LotesCentroAlmacen view through Entity Framework in two ways. The filtered
 * count and listing send raw SQL built as text, with SqlParameter values for article and lot.
 * Free-text search, page counting, paging and lookups by IdLoteCentroAlmacen run Entity SQL
 * builder queries on the lazily created db context. Results travel wrapped in ObjGlobal through
 * Serializa and DeSerializa. The lookup methods report failures in Estado and Mensaje, while the
 * count, paging and filtered methods rethrow.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using Mapster;
using System.Collections.Concurrent;
using static Globales.Extensores;
using static Globales.Funciones;

namespace CalreNix
{
    //CLASS V_LotesCentroAlmacenRepository
    public class V_LotesCentroAlmacenRepository : Repository<V_LotesCentroAlmacen>
    {
        //la conexion
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        //CONSTRUCTOR V_LotesCentroAlmacenRepository
        public V_LotesCentroAlmacenRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio from the field initializer; db later reads
            // CadenaConexio from this object, so it must be set before db is first used.
            variablesConexion = aux;
        }

        /// <summary>
        /// Counts the view rows that match the filter by running a raw SQL COUNT(*) through
        /// ExecuteStoreQuery&lt;int&gt;; the WHERE 1=1 seed lets each optional condition be
        /// appended uniformly as " AND ...".
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int nummimRegistros = 0;
            try
            {
                TimeSpan ts = new TimeSpan(23, 59, 59);
                List<object> parametros = new List<object>();

                string sql = "SELECT COUNT(*) as cuenta FROM V_LotesCentroAlmacen WHERE 1=1";
                // Date bounds are pasted into the SQL text as strings and converted with style 103
                // (dd/mm/yyyy), so FechaConHoraMinima must produce text SQL Server accepts in that
                // style; the start bound is taken at the minimum time of its day.
                if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND Fecha_lote>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                // The end bound uses the maximum time of its day, so lots dated any time on
                // FechaFin are still counted.
                if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND Fecha_lote<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                // Article and lot go in as SqlParameter values rather than text, and a parameter
                // is added only when its condition is appended, keeping placeholders and values
                // matched.
                if (filtro.Articulo != null) { sql += " AND (Fk_articulo=@articulo)"; parametros.Add(new SqlParameter("@articulo", filtro.Articulo)); }
                if (filtro.Lote.HasValue()) { sql += " AND (Lote=@lote)"; parametros.Add(new SqlParameter("@lote", filtro.Lote)); }

                // Unless the filter asks to include zero stock, only rows with positive Estoc are
                // counted; a null IncluirEstocCero is read through ToBool.
                if (!filtro.IncluirEstocCero.ToBool())
                {
                    sql += " AND Estoc>0";
                }

                ObjectResult<int> query = db.ExecuteStoreQuery<int>(sql, parametros.ToArray());
                // COUNT(*) always yields one row, so FirstOrDefault returns the count itself, and
                // 0 when nothing matches.
                return query.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists every view row matching the same filter conditions as the count, newest lot date
        /// first and then by article, serialized into a new ObjGlobal; the SQL itself puts no limit
        /// on the number of rows.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            DateTime fechaMinima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
            DateTime fechaMaxima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

            try
            {
                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaMaxima = fechaAux.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Globales.Funciones.IsDate(filtro.FechaFin) ? db.V_LotesCentroAlmacen.Select(x => x.Fecha_lote).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_LotesCentroAlmacen.Select(x => x.Fecha_lote).Max(x => x);
                    fechaMaxima = fechaAux ?? DateTime.Now;
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaMaxima > filtro.FechaFin)
                {
                    fechaMaxima = filtro.FechaFin.ToDateTime();
                }

                if (fechaMaxima > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaMinima = fechaMaxima.AddMonths(-3);

                #region construimos la consulta
                List<object> parametros = new List<object>();
                string sql = "SELECT *  FROM V_LotesCentroAlmacen WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio)) sql += " AND Fecha_lote>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                if (Globales.Funciones.IsDate(filtro.FechaFin)) sql += " AND Fecha_lote<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                if (filtro.Articulo != null) { sql += " AND (Fk_articulo=@articulo)"; parametros.Add(new SqlParameter("@articulo", filtro.Articulo)); }
                // Here the lot condition is skipped for null, empty or whitespace-only text, so a
                // lot made of spaces adds no condition.
                if (!filtro.Lote.IsNullOrEmptyOrWhiteSpace()) { sql += " AND (Lote=@lote)"; parametros.Add(new SqlParameter("@lote", filtro.Lote)); }
                
                if (!filtro.IncluirEstocCero.ToBool())
                {
                    sql += " AND Estoc>0";
                }

                // Sorting by Fecha_lote descending with Fk_articulo as tie-breaker gives a fixed
                // order among lots sharing the same date.
                sql += " ORDER BY Fecha_lote DESC,Fk_articulo";

                // ExecuteStoreQuery maps each returned column by name onto V_LotesCentroAlmacen
                // properties, which is why the query selects every column with SELECT *.
                ObjectResult<V_LotesCentroAlmacen> query = db.ExecuteStoreQuery<V_LotesCentroAlmacen>(sql, parametros.ToArray());
                ObjGlobal o = new ObjGlobal();
                // ToList runs the store query before serializing, so the database reader is
                // consumed inside this try block.
                o.Serializa(query.ToList());
                return o;
                #endregion


            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// variable de datamanager
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// propiedad de datamanager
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
        //db
        private Entities _db;
        public Entities db
        {
            // The Entities context is created on first read from variablesConexion.CadenaConexio
            // and reused afterwards; it is separate from the ObjectContext passed to the base
            // constructor.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// obtiene V_LotesCentroAlmacen por el Id
        /// </summary>
        /// <param name="IdLoteCentroAlmacen">Id de V_LotesCentroAlmacen</param>
        /// <returns>el objeto</returns>
        public V_LotesCentroAlmacen GetById(Guid IdLoteCentroAlmacen)
        {
            // Reads through the base class ObjectSet, that is, the context given to the
            // constructor, not db; SingleOrDefault returns null when no row matches and throws
            // when more than one does.
            return ObjectSet.SingleOrDefault(e => e.IdLoteCentroAlmacen == IdLoteCentroAlmacen);
        }

        /// <summary>
        /// indica si existe V_LotesCentroAlmacen por el Id
        /// </summary>
        /// <param name="IdLoteCentroAlmacen">Id de V_LotesCentroAlmacen</param>
        /// <returns>true o false</returns>
        public bool Existe(Guid IdLoteCentroAlmacen)
        {
            // True only when exactly one row has this id; SingleOrDefault throws rather than
            // returning false if the view yields duplicates.
            return db.V_LotesCentroAlmacen.SingleOrDefault(e => e.IdLoteCentroAlmacen == IdLoteCentroAlmacen) != null;
        }

        /// <summary>
        /// obtiene V_LotesCentroAlmacen por el Id con include
        /// </summary>
        /// <param name="IdLoteCentroAlmacen">Id de V_LotesCentroAlmacen</param>
        /// <returns>el objeto</returns>
        public V_LotesCentroAlmacen GetByIdIncludes(Guid IdLoteCentroAlmacen)
        {
            // Same query as Existe but returns the row itself; no Include is applied here.
            return db.V_LotesCentroAlmacen.SingleOrDefault(e => e.IdLoteCentroAlmacen == IdLoteCentroAlmacen);
        }

        /// <summary>
        /// Devuelve V_LotesCentroAlmacen por id
        /// </summary>
        /// <param name="obj">objeto global con las condiciones</param>
        /// <returns>la lista</returns>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {

            ObjGlobal o = new ObjGlobal();
            try
            {
                // Only IdLoteCentroAlmacen of the deserialized object is used as the key; its
                // other properties are ignored.
                V_LotesCentroAlmacen auxObj = obj.DeSerializa<V_LotesCentroAlmacen>();

                var query = db.V_LotesCentroAlmacen.SingleOrDefault(e => e.IdLoteCentroAlmacen == auxObj.IdLoteCentroAlmacen);
                // When no row matches, the returned ObjGlobal carries no serialized value and
                // Estado is left at whatever a new ObjGlobal holds.
                if (query != null)
                {
                    o.Estado = true;
                    o.Serializa(query);
                    return o;
                }
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                // Appends the inner exception message after a carriage return, so database errors
                // wrapped by Entity Framework reach the caller as well.
                o.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
                return o;
            }
            return o;
        }

        /// <summary>
        /// Devuelve V_LotesCentroAlmacen según filtro "where"
        /// </summary>
        /// <param name="sqlWhere">el filtro</param>
        /// <param name="sqlAnd">el filtro</param>
        /// <returns>la lista</returns>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            // Runs a free-text search over many columns, optionally narrowed by sqlAnd, an Entity
            // SQL condition written against the alias it, and returns all matches without paging.
            ObjGlobal o = new ObjGlobal();
            List<V_LotesCentroAlmacen> query = new List<V_LotesCentroAlmacen>();
            string Where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();

            try
            {
                // Here emptiness is tested by comparison with the empty string only, unlike the
                // paging methods, which treat whitespace-only text as empty.
                if (sqlWhere != "")
                {
                    // The search text is wrapped in % on both sides, so "ab" becomes "%ab%" and
                    // matches any column value containing ab.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // With sqlAnd present, the result reads it.<sqlAnd> AND ( ...LIKE tests... ),
                    // so the extra condition must be a complete Entity SQL predicate on a property
                    // of it.
                    if (sqlAnd != "") { Where += "it." + sqlAnd + " AND ("; }
                    // Non-string columns are cast to System.String so LIKE can be applied; the
                    // tests are joined with ||, Entity SQL's logical OR, so a match in any one
                    // column selects the row.
                    Where += "  CAST( it.IdLoteCentroAlmacen AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    Where += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote LIKE @busqueda";
                    Where += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_granel LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  it.DescFormatoAlmacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_habitual LIKE @busqueda";
                    if (sqlAnd != "") { Where += ")"; }
                }
                else
                {
                    // With no search text, the filter is just the sqlAnd condition, or 1=1 to
                    // return every row.
                    if (sqlAnd != "") { Where += "it." + sqlAnd; } else { Where = "1=1"; }
                }
                ObjectQuery<V_LotesCentroAlmacen> queryOB = db.V_LotesCentroAlmacen.Where(Where, parametros.ToArray());
                query = queryOB.ToList();
                o.Estado = true;
                o.Serializa(query);
                return o;
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                o.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // On failure the list, still empty unless ToList had finished, is serialized
                // anyway, so callers always receive a list alongside Estado false.
                o.Serializa(query);
                o.AddException(ex);
                return o;
            }

        }



        /// <summary>
        /// obtiene las paginas según where
        /// </summary>
        /// <param name="sqlWhere">el filtro</param>
        /// <param name="sqlAnd">el filtro</param>
        /// <returns>el nuemro de paginas</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            // Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the search yields, using
            // the same column set and LIKE pattern as GetW and GetWPag.
            string Where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Unlike GetW, the sqlAnd part and the OR group are enclosed in an outer pair
                    // of parentheses, closed with "))" below.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "(it." + sqlAnd + " AND ("; }
                    Where += "  CAST( it.IdLoteCentroAlmacen AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    Where += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote LIKE @busqueda";
                    Where += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_granel LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  it.DescFormatoAlmacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_habitual LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "))"; }
                    }
                    else
                    {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "(it." + sqlAnd + ")"; } else { Where = "1=1"; }
                    }

                    // Count is composed onto the Entity SQL query, so only the total is fetched,
                    // not the rows.
                    int totReg = db.V_LotesCentroAlmacen.Where(Where, parametros.ToArray()).Count();
                    // Rounds up: for 45 rows and a page size of 20, 45 % 20 is 5, so the result is
                    // 45 / 20 + 1 = 3; 40 rows give exactly 2, and 0 rows give 0.
                    return totReg % VariablesGlobales.TAMAÑO_PAG == 0 ? totReg / VariablesGlobales.TAMAÑO_PAG : (totReg / VariablesGlobales.TAMAÑO_PAG) + 1;
                    }
                    catch (Exception ex)
                    {
                    throw ex;
                    }
                    }


        /// <summary>
        /// obtiene V_LotesCentroAlmacen según donde y páginas
        /// </summary>
        /// <param name="nPag">el número de página</param>
        /// <param name="sqlWhere">el filtro</param>
        /// <param name="sqlAnd">el filtro</param>
        /// <returns>la lista</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Returns one page of search results; nPag is zero-based, so page 0 is rows 1 to
            // TAMAÑO_PAG and page 2 skips 2 × TAMAÑO_PAG rows.
            string Where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "(it." + sqlAnd + " AND ("; }
                    Where += "  CAST( it.IdLoteCentroAlmacen AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    Where += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote LIKE @busqueda";
                    Where += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo LIKE @busqueda";
                    Where += "  ||  it.Lote_granel LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  it.DescFormatoAlmacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_habitual LIKE @busqueda"; if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "))"; }
                }
                else
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) { Where += "(it." + sqlAnd + ")"; } else { Where = "1=1"; }
                }
                // Ordering by IdLoteCentroAlmacen gives every call the same row order, so pages
                // from successive calls neither overlap nor skip rows; the Where string must match
                // the one GetWPages counts, or the page totals will disagree.
                var query = db.V_LotesCentroAlmacen.Where(Where, parametros.ToArray()).OrderBy("it.IdLoteCentroAlmacen").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal o = new ObjGlobal(); o.Serializa(query.ToList());
                return o;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// indica si existe V_LotesCentroAlmacen por el Id
        /// </summary>
        /// <param name="aux">objeto global</param>
        /// <returns>true o false</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserializes the request only to take its IdLoteCentroAlmacen, then delegates to
            // Existe, so duplicate rows raise the same exception there.
            V_LotesCentroAlmacen Id = aux.DeSerializa<V_LotesCentroAlmacen>();
            return Existe(Id.IdLoteCentroAlmacen);
        }

        /// <summary>
        /// obtiene V_LotesCentroAlmacen por el id
        /// </summary>
        /// <param name="obj">objeto global con el id</param>
        /// <returns>el objeto</returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            // Same contract as GetByIdIncludesGlobal, except FirstOrDefault is used, so duplicate
            // ids return the first row instead of throwing.
            ObjGlobal o = new ObjGlobal();
            try
            {
                V_LotesCentroAlmacen master = obj.DeSerializa<V_LotesCentroAlmacen>();

                var query = db.V_LotesCentroAlmacen.FirstOrDefault(e => e.IdLoteCentroAlmacen == master.IdLoteCentroAlmacen);
                if (query != null)
                {
                    o.Estado = true;
                    o.Serializa(query);
                    return o;
                }
            }
            catch (Exception ex)
            {
                o.Estado = false;
                o.Mensaje = ex.Message;
                // The error text combines the outer and inner exception messages, and the
                // exception itself is attached through AddException for the caller.
                o.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                o.AddException(ex);
                return o;
            }
            return o;
        }
    }
}
