/*
 * Serves the V_Copages view to callers: filtered counts, a three-month window of rows, free-text
 * searches, page counts, single pages and lookups by Id, with results packed into ObjGlobal. Two
 * query styles are used. GetNumRegistrosFiltrado and GetPagFiltrado build raw store SQL from a
 * BelteFen.FiltroBusquedaServicio and run it with ExecuteStoreQuery. GetW, GetWPages and GetWPag
 * build Entity SQL predicates over db.V_Copages using the "it." alias. Every query except GetById
 * goes through the lazily built db context, which reads variablesConexion, so the constructor's
 * VariablesServicio must be in place before the first query.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;

namespace CalreNix
{
    /// <summary>
    /// Repository for the V_Copages view. Some methods rethrow errors, while GetW and GetByIdGlobal
    /// report failures inside the returned ObjGlobal instead.
    /// </summary>
    public class V_CopagesRepository : Repository<V_Copages>
    {
        /// <summary>
        /// Backing field for dataManager, which replaces it on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context, created on the first read of db and reused afterwards.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Counts rows that match the same filter conditions GetPagFiltrado applies, but without
        /// the three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                // "WHERE 1=1" lets each optional filter below start with " AND " whether or not an
                // earlier filter was added.
                string sql = "SELECT COUNT(Numero) as cuenta FROM V_Copages WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    // SQL Server style 103 parses the literal as day/month/year, so the text
                    // FechaConHoraMinima returns must follow that order.
                    sql += " AND Fecha" + ">=convert(datetime, '"+filtro.FechaInicio.FechaConHoraMinima()+"', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND Fecha" + "<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    // The centre is written into the SQL as a literal, while the series below is
                    // passed as a parameter.
                    sql += " AND Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    sql += " AND Fk_serie=@serie";
                    // The name "@serie" must match the placeholder added on the line above.
                    parametros.Add(new SqlParameter("@serie", filtro.SerieCopage));
                }
                // COUNT returns one row, so FirstOrDefault yields the count; the 0 default applies
                // only if no row comes back.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows whose Fecha falls in a window of up to three months ending at fechaFin,
        /// also limited by the filter, newest first. A caller pages back by passing the last shown
        /// date as FechaUltimaPagina. Example: FechaUltimaPagina 15/04 gives fechaFin 14/04 and
        /// fechaIni 14/01.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro) 
        {
            try
            {
                List<object> parametros = new List<object>();
                // SqlDateTime.MinValue is 1 January 1753, the earliest value a SQL datetime can
                // hold. Starting there keeps the lower bound valid when the window cannot be moved
                // back.
                DateTime fechaIni = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaFin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime();
                    // The window ends one day before the last date already shown, so the next call
                    // moves further into the past.
                    fechaFin=fechaFin.AddDays(-1);
                }
                else
                {
                    // Used only when FechaFin is a date. The Max below looks up the newest Fecha
                    // no later than that day.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Max over the nullable Fecha gives null when no row qualifies, and
                    // DateTime.Now is used in that case. Note that this lookup reads db.Copages,
                    // not the V_Copages view that is listed below.
                    fechaFin = ((filtro.FechaFin.IsDate()) ? db.Copages.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max() : db.Copages.Select(x => x.Fecha).Max()) ?? DateTime.Now;
                }
                // Clamps the window so it never ends after the filter's end date, even when
                // FechaUltimaPagina points later.
                if (filtro.FechaFin.IsDate() && fechaFin > filtro.FechaFin)
                {
                    fechaFin = filtro.FechaFin.ToDateTime();
                }
                // Moving back three months from a date within three months of 1753 would go below
                // the SQL datetime range, so fechaIni then keeps its minimum value.
                if(fechaFin> System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaIni = fechaFin.AddMonths(-3);
                    
                }
                string sql = "SELECT *  FROM V_Copages WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql += " AND Fecha" + ">=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND Fecha" + "<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql += " AND Fk_centro=" + filtro.Centro;
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    sql += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieCopage));
                }
                // These window bounds are added to the user's date filters, so a row must satisfy
                // both ranges.
                sql += " AND Fecha <= convert(datetime, '"+fechaFin.FechaConHoraMaxima()+"', 103) AND Fecha"+ ">=convert(datetime, '" + fechaIni.FechaConHoraMinima() + "', 103)";
                // Newest first; rows with the same Fecha are ordered by series and then number,
                // both descending.
                sql += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";

                // ExecuteStoreQuery maps columns to V_Copages properties by name, which is why
                // "SELECT *" must return the view's columns.
                ObjectResult<V_Copages> copages = db.ExecuteStoreQuery<V_Copages>(sql, parametros.ToArray());
                ObjGlobal objG = new ObjGlobal();
                // ToList runs the query. The result is serialized without setting Estado.
                objG.Serializa(copages.ToList());
                return objG;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Default instance, replaced by the constructor argument.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The context passed in goes to the base Repository, which GetById uses through ObjectSet.
        /// The db property builds its own Entities from aux unless db is assigned.
        /// </summary>
        public V_CopagesRepository(ObjectContext context,VariablesServicio aux) : base(context) 
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily creates an Entities from variablesConexion.CadenaConexio on first access. After
        /// that the same instance is returned until the setter replaces it.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                _db = new Entities(variablesConexion.CadenaConexio);
                return _db;
            }
            set
            { _db = value; }
        }
        /// <summary>
        /// Every read builds a new DataManager from variablesConexion and overwrites _dataManager,
        /// so a value passed to the setter is not returned by later reads.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            { _dataManager = value; }
        }

        /// <summary>
        /// Queries through the base ObjectSet rather than db. SingleOrDefault returns null when no
        /// row matches and throws if more than one row has the Id.
        /// </summary>
        public V_Copages GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Goes through db, unlike GetById. It throws if the Id appears more than once.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.V_Copages.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Returns every row matching an Entity SQL predicate. sqlWhere becomes a "%term%" LIKE
        /// test across many columns, joined with ||. sqlAnd is raw Entity SQL prefixed with "it.",
        /// so it must begin with a property name. Both are compared to "" exactly, so a null
        /// sqlWhere still takes the search branch, where it becomes "%%".
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal oG = new ObjGlobal();
            List<V_Copages> V_Copages = new List<V_Copages>();

            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (sqlWhere != "")
                {
                    // The ObjectParameter named "busqueda" is referenced as @busqueda in every
                    // LIKE below. Wrapping the term in % gives a contains-match.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    { Where += "it." + sqlAnd + " AND ("; }

                    // Non-string columns are cast to System.String so LIKE can be applied to them.
                    Where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_serie LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Usuario_creacion LIKE @busqueda";
                    Where += "  ||  it.Desc_serie LIKE @busqueda";
                    Where += "  ||  it.Desc_centro LIKE @busqueda";
                    Where += "  ||  it.Desc_estado LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_calidad AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_maquina LIKE @busqueda";
                    Where += "  ||  it.Desc_maquina LIKE @busqueda";
                    Where += "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Desc_serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Usuario_propuesta LIKE @busqueda";
                    Where += "  ||  it.Usuario_validacion LIKE @busqueda";
                    Where += "  ||  it.Usuario_finalizacion LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Libro_tipo_mov LIKE @busqueda";
                    Where += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_procesar LIKE @busqueda";

                    if (sqlAnd != "")
                    { Where += ")"; }
                }
                else
                {
                    if (sqlAnd != "")
                    { Where += "it." + sqlAnd; }
                    else
                    { Where = "1=1"; }
                }
                // ObjectQuery.Where(string, ObjectParameter[]) evaluates the text as Entity SQL
                // with "it" as the row alias. ToList runs the query.
                V_Copages = db.V_Copages.Where(Where, parametros).ToList();
                oG.Estado = true;
                oG.Serializa(V_Copages);
                return oG;
            }
            catch (Exception ex)
            {
                // On failure the caller gets Estado false and the message, plus any inner message
                // after "\r". The list serialized with it is whatever was assigned before the
                // error, which is empty if the query failed.
                oG.Estado = false;
                oG.Mensaje = ex.Message;
                oG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                oG.Serializa(V_Copages);
                oG.AddException(ex);
                return oG;
            }
        }

        /// <summary>
        /// Computes the number of pages for the same predicate GetWPag uses, rounding up. Example:
        /// with a page size of 20, 45 rows give 45/20 = 2, remainder 5, so 3 pages; 40 rows give 2
        /// pages; 0 rows give 0.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // IsNullOrWhiteSpace is used here, unlike GetW, so a null or blank term skips the
                // text search.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "(it." + sqlAnd + " AND ("; }

                    Where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_serie LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Usuario_creacion LIKE @busqueda";
                    Where += "  ||  it.Desc_serie LIKE @busqueda";
                    Where += "  ||  it.Desc_centro LIKE @busqueda";
                    Where += "  ||  it.Desc_estado LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_calidad AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_maquina LIKE @busqueda";
                    Where += "  ||  it.Desc_maquina LIKE @busqueda";
                    Where += "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Desc_serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Usuario_propuesta LIKE @busqueda";
                    Where += "  ||  it.Usuario_validacion LIKE @busqueda";
                    Where += "  ||  it.Usuario_finalizacion LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Libro_tipo_mov LIKE @busqueda";
                    Where += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_procesar LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "(it." + sqlAnd + ")"; }
                    else
                    { Where = "1=1"; }
                }
                // Count runs on the server and returns only the number of matching rows.
                int npag = db.V_Copages.Where(Where, parametros).Count();
                return npag % VariablesGlobales.TAMAÑO_PAG == 0 ? npag / VariablesGlobales.TAMAÑO_PAG : npag / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one zero-based page of rows matching the same predicate as GetWPages. Example: a
        /// page size of 20 and nPag 2 skip 40 rows and return rows 41 to 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "(it." + sqlAnd + " AND ("; }

                    Where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_serie LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Usuario_creacion LIKE @busqueda";
                    Where += "  ||  it.Desc_serie LIKE @busqueda";
                    Where += "  ||  it.Desc_centro LIKE @busqueda";
                    Where += "  ||  it.Desc_estado LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_calidad AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_maquina LIKE @busqueda";
                    Where += "  ||  it.Desc_maquina LIKE @busqueda";
                    Where += "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Desc_serie_tipo_movimiento LIKE @busqueda";
                    Where += "  ||  it.Usuario_propuesta LIKE @busqueda";
                    Where += "  ||  it.Usuario_validacion LIKE @busqueda";
                    Where += "  ||  it.Usuario_finalizacion LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.NombreCompleto LIKE @busqueda";
                    Where += "  ||  it.Libro_tipo_mov LIKE @busqueda";
                    Where += "  ||  CAST( it.Libro_num_mov AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Numero_doc_certificacion LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_realizadas AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Num_firmas_pendientes AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_procesar LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_procesar LIKE @busqueda";
                    Where += "  ||  it.Lote_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_propuesto LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta_procesar LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    { Where += "(it." + sqlAnd + ")"; }
                    else
                    { Where = "1=1"; }
                }
                // Entity Framework requires an ordering before Skip. Sorting by Id keeps page
                // boundaries stable between calls.
                IQueryable<V_Copages> V_Copages = db.V_Copages.Where(Where, parametros).OrderBy("it.Id")
                        .Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objG = new ObjGlobal();
                objG.Serializa(V_Copages.ToList());
                return objG;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the payload only to read its Id, then checks existence through Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Copages V_Copages = aux.DeSerializa<V_Copages>();
            return Existe(V_Copages.Id);
        }
        /// <summary>
        /// Looks up the row whose Id matches the deserialized payload and returns it with Estado
        /// true. If nothing matches, a fresh ObjGlobal is returned with Estado left at its default
        /// and nothing serialized.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objG = new ObjGlobal();
            try
            {
                V_Copages V_Copages = obj.DeSerializa<V_Copages>();

                V_Copages m_V_Copages = db.V_Copages.FirstOrDefault(e => e.Id == V_Copages.Id);
                if (m_V_Copages != null)
                {
                    objG.Estado = true;
                    objG.Serializa(m_V_Copages);
                    return objG;
                }

            }
            catch (Exception ex)
            {

                // Errors, including a failed deserialization, are reported in the result rather
                // than thrown.
                objG.Estado = false;
                objG.Mensaje = ex.Message;
                objG.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objG.AddException(ex);
                return objG;
            }
            // Reached only when no row has the requested Id.
            return objG;
        }
    }
}
