/*
 * Reads rows of the V_Marcajes view for counting, paging, lookup by Id and listing open entries,
 * and writes changes back through the Entities context. The filtered methods build raw SQL that
 * starts with "WHERE 1=1" so each optional filter can append its own " AND ..." clause, and run it
 * with ExecuteStoreQuery. The free-text pager methods build an Entity SQL predicate over the alias
 * "it" instead. Results go back wrapped in ObjGlobal through Serializa, and ObjGlobal inputs are
 * unwrapped with DeSerializa. The db context is created on first use from the connection string in
 * variablesConexion, which the constructor sets.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// Repository for the V_Marcajes view. GetById reads through the base class's ObjectSet, built
    /// on the context passed to the constructor, while every other query goes through db.
    /// </summary>
    public class V_MarcajesRepository : Repository<V_Marcajes>
    {
        #region Variables

        /// <summary>
        /// Backing field for dataManager; the getter replaces it with a new instance on every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Backing field for db; null until the getter first runs, then reused for the life of the
        /// repository.
        /// </summary>
        private Entities _db;

        #endregion Variables

        /// <summary>
        /// Counts distinct Ids that match the same filters as GetPagFiltrado but without its month
        /// window, so the count covers the whole filtered range rather than one page.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                string sql = "SELECT COUNT (DISTINCT V_Marcajes.Id) as cuenta FROM V_Marcajes";

                // "1=1" is always true, so every filter below can start with AND whichever filters
                // are present; with no filters set, every row is counted.
                sql += " WHERE 1=1";

                // SQL Server's convert style 103 reads the text as dd/mm/yyyy, so the string
                // produced here must come out in day, month, year order.
                if (filtro.FechaInicio.IsDate())
                {
                    sql += " AND V_Marcajes.Fecha_desde>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND V_Marcajes.Fecha_desde<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }

                if (filtro.Id_auxiliar.HasValue())
                {
                    // The value is wrapped in % on both sides, so this is a substring match: a
                    // filter of "12" matches an Id_auxiliar of "A12B".
                    sql += " AND V_Marcajes.Id_auxiliar LIKE @idAuxiliar ";
                    parametros.Add(new SqlParameter("@idAuxiliar", "%" + filtro.Id_auxiliar + "%"));
                }
                // Null or empty Persona skips the filter; otherwise Fk_operario must equal it
                // exactly.
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND V_Marcajes.Fk_operario=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    sql += " AND V_Marcajes.SerieTipoDoc=@serieTipoDoc";
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                if (!string.IsNullOrEmpty(filtro.SerieGeneral))
                {
                    sql += " AND V_Marcajes.SErie=@serieGeneral";
                    parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
                }
                // Only a positive Numero filters, so 0 or a negative value means any number.
                if (filtro.Numero > 0)
                {
                    sql += " AND V_Marcajes.Numero=" + filtro.Numero.ToString();
                }

                // If the query returns no row, FirstOrDefault gives 0.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page as a time window of Meses_paginados months ending at sqlFechaHasta, not
        /// a fixed number of rows. The first call ends the window at the latest marcaje; a later
        /// call passes FechaUltimaPagina and the window ends the day before it.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // With no Meses_paginados the window is 3 months wide.
                int aux_mesesPaginados = filtro.Meses_paginados ?? 3;

                // SqlDateTime.MinValue is the earliest value a SQL Server datetime column accepts;
                // it is used as the floor for both window bounds.
                DateTime sqlDateMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;

                DateTime sqlFechaDesde = sqlDateMin;
                DateTime sqlFechaHasta = sqlDateMin;

                if (filtro.FechaUltimaPagina.IsDate())
                {
                    DateTime fechaUltimaPagina = filtro.FechaUltimaPagina.ToDateTime();
                    sqlFechaHasta = fechaUltimaPagina.AddDays(-1);
                }
                else
                {
                    // First page: the window ends at the newest Fecha_desde in Marcajes, limited
                    // to the end of FechaFin when FechaFin is a date. An empty table gives null,
                    // and the window end falls back to sqlDateMin.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    sqlFechaHasta = (filtro.FechaFin.IsDate() ? db.Marcajes.Select(x => (DateTime?)x.Fecha_desde).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Marcajes.Select(x => (DateTime?)x.Fecha_desde).Max(x => x)) ?? sqlDateMin;
                }
                // Keeps the window end from passing FechaFin, for example when FechaUltimaPagina
                // lies after it.
                if (filtro.FechaFin.IsDate() && sqlFechaHasta > filtro.FechaFin)
                {
                    sqlFechaHasta = filtro.FechaFin.ToDateTime();
                }
                // Moves the start back by the window width only when that stays above the SQL
                // minimum; otherwise sqlFechaDesde stays at sqlDateMin. Example: with 3 months and
                // an end on day 14 of some month, the start becomes day 14 three months earlier.
                if (sqlFechaHasta > sqlDateMin.AddMonths(aux_mesesPaginados)) { sqlFechaDesde = sqlFechaHasta.AddMonths(-aux_mesesPaginados); }

                List<SqlParameter> parametros = new List<SqlParameter>();
                // DISTINCT drops rows of the view that are identical in every column.
                string sql = "SELECT DISTINCT V_Marcajes.*  FROM V_Marcajes ";

                sql += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql += " AND V_Marcajes.Fecha_desde>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND V_Marcajes.Fecha_desde<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                }

                if (filtro.Id_auxiliar.HasValue())
                {
                    sql += " AND V_Marcajes.Id_auxiliar LIKE @idAuxiliar ";
                    parametros.Add(new SqlParameter("@idAuxiliar", "%" + filtro.Id_auxiliar + "%"));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    sql += " AND V_Marcajes.Fk_operario=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    sql += " AND V_Marcajes.SerieTipoDoc=@serieTipoDoc";
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                if (!string.IsNullOrEmpty(filtro.SerieGeneral))
                {
                    sql += " AND V_Marcajes.SErie=@serieGeneral";
                    parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
                }
                if (filtro.Numero > 0)
                {
                    sql += " AND V_Marcajes.Numero=" + filtro.Numero.ToString();
                }

                // The window is added on top of the user's own date filters, so the rows returned
                // are those inside both ranges.
                sql += " AND V_Marcajes.fecha_desde <= convert(datetime, '"
                    + sqlFechaHasta.FechaConHoraMaxima().ToString()
                    + "', 103) AND V_Marcajes.Fecha_desde>=convert(datetime, '"
                    + sqlFechaDesde.FechaConHoraMinima().ToString()
                    + "', 103)";

                // Newest first, so the last row of the list holds the earliest Fecha_desde of the
                // page.
                sql += " ORDER BY V_Marcajes.Fecha_desde DESC";

                // ExecuteStoreQuery maps the returned columns onto V_Marcajes properties by name.
                ObjectResult<V_Marcajes> respuesta = db.ExecuteStoreQuery<V_Marcajes>(sql, parametros.ToArray());
                ObjGlobal obj = new ObjGlobal();
                List<V_Marcajes> lista = respuesta.ToList();
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Lists an operator's marcajes that have no Fecha_hasta and no Fk_op_operaciones_registro.
        /// On failure it still returns an ObjGlobal holding an empty list, with Estado false and
        /// the error text in Mensaje.
        /// </summary>
        public ObjGlobal GetOperacionesEnCurso(string operario)
        {
            ObjGlobal obj = new ObjGlobal();
            try
            {
                List<V_Marcajes> lista = db.V_Marcajes.Where(x => x.Fk_operario == operario && x.Fecha_hasta == null && x.Fk_op_operaciones_registro == null).ToList();
                obj.Serializa(lista);
                return obj;
            }
            catch (Exception ex)
            {
                obj.Serializa(new List<V_Marcajes>());
                obj.Estado = false;
                obj.Mensaje = ex.Message;
                // Appends the inner exception's message after a "\r" when there is one.
                obj.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : "\r" + ex.InnerException.Message;
                obj.AddException(ex);
                return obj;
            }
        }

        /// <summary>
        /// Connection settings for db and dataManager; the constructor replaces this default
        /// instance with the one passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// context goes to the base class; aux supplies the connection string that db uses.
        /// </summary>
        public V_MarcajesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            this.variablesConexion = aux;
        }

        public Entities db
        {
            // Created once from CadenaConexio on first access, so changing variablesConexion
            // afterwards does not change an already created db.
            get { return _db == null ? _db = new Entities(variablesConexion.CadenaConexio) : _db; }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            // Each read builds a new DataManager from variablesConexion, so a value assigned
            // through the setter is replaced at the next read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        #region Metodos con igual en IRepository

        /// <summary>
        /// SingleOrDefault gives null when no row has this Id and throws when more than one does.
        /// </summary>
        public V_Marcajes GetById(long Id)
        {
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }

        public bool Existe(long Id)
        {
            // True when one row has this Id; like GetById, it throws if several rows share it.
            return db.V_Marcajes.Where(e => e.Id == Id).SingleOrDefault() != null;
        }

        /// <summary>
        /// Returns how many pages of TAMAÑO_PAG rows match a free-text search over many columns,
        /// optionally combined with the extra condition in sqlAnd. It builds the same predicate as
        /// GetWPag, so both agree on page count and contents.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling single quotes keeps the search text inside the LIKE literal: O'Neil
                    // becomes 'O''Neil'.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    // With both inputs the predicate takes the form (it.<sqlAnd> AND (<search>));
                    // sqlAnd must start with a property name because "it." is put in front of it.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Id AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_operario " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Nombre_operario " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Estado_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Hora_desde " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Hora_hasta " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.SerieTipoDoc " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Serie " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Numero AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op_operaciones AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op_operaciones_registro AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Minutos AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.TiempoTeoricoMarcaje AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Articulo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_articulo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Orden AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Id_auxiliar " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Orden_operario AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_escandallo_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Tiempo_teorico AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.ObservacionesOperarioMarcaje " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.ObservacionesOP " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_centro " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Observaciones_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_motivo AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_motivo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Observaciones_internas " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.CodigoCliente " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.NombreCliente " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_creacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_modificacion " + " LIKE '%" + sqlWhere + "%'";
                    // Closes the two parentheses opened above, only when they were opened.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                // Entity SQL predicate over alias it; with no inputs "1=1" counts every row.
                int aux = this.db.V_Marcajes.Where(where).Count();
                // Rounds up: with TAMAÑO_PAG 20, 45 rows give 2 full pages plus a remainder of 5,
                // so 3 pages; 40 rows give 2; 0 rows give 0.
                return (aux % VariablesGlobales.TAMAÑO_PAG == 0) ? aux / VariablesGlobales.TAMAÑO_PAG : (aux / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag (zero-based) of the rows matching the same predicate as GetWPages.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where = where + "(it." + sqlAnd + " AND (";
                    }
                    where = where + "  CAST( it.Id AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_operario " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Nombre_operario " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Fk_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Estado_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Hora_desde " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Hora_hasta " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.SerieTipoDoc " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Serie " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Numero AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op_operaciones AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op_operaciones_registro AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Minutos AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.TiempoTeoricoMarcaje AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Articulo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_articulo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Orden AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Id_auxiliar " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Orden_operario AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_op AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_escandallo_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Tiempo_teorico AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.ObservacionesOperarioMarcaje " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.ObservacionesOP " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_centro AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_centro " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Observaciones_operacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  CAST( it.Fk_motivo AS System.String) " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Desc_motivo " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Observaciones_internas " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.CodigoCliente " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.NombreCliente " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_creacion " + " LIKE '%" + sqlWhere + "%'";
                    where = where + "  ||  it.Usuario_modificacion " + " LIKE '%" + sqlWhere + "%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        where += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = where + "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                // Ordering by Id keeps pages stable between calls. With TAMAÑO_PAG 20 and nPag 2,
                // Skip(40) and Take(20) return rows 41 to 60.
                IQueryable<V_Marcajes> aux = (from it in db.V_Marcajes.Where(@where).OrderBy("it.Id") select it).Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal obj = new ObjGlobal();
                obj.Serializa<List<V_Marcajes>>(aux.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Deserializes the V_Marcajes in aux and checks whether its Id exists.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Marcajes obj = aux.DeSerializa<V_Marcajes>();
            return this.Existe(obj.Id);
        }

        /// <summary>
        /// Looks up the V_Marcajes whose Id is carried in obj. FirstOrDefault does not throw when
        /// several rows share the Id. If none is found, it returns a new ObjGlobal with nothing
        /// serialized and Estado left at its default.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                var objeto = obj.DeSerializa<V_Marcajes>();
                var contacto = this.db.V_Marcajes.Where(e => e.Id == objeto.Id).FirstOrDefault();
                if (contacto != null)
                {
                    aux.Estado = true;
                    aux.Serializa(contacto);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException == null || ex.InnerException.Message == null) ? string.Empty : "\r" + ex.InnerException.Message;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        /// <summary>
        /// Unwraps the V_Marcajes from aux and passes it to the typed Update.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            V_Marcajes obj = aux.DeSerializa<V_Marcajes>();
            return this.Update(obj);
        }

        /// <summary>
        /// Passes obj to the V_Marcajes set through ApplyChanges, and SaveChanges then writes the
        /// pending changes. On success or failure obj is serialized back into the result. On
        /// failure Estado is false and Mensaje holds the error text.
        /// </summary>
        public ObjGlobal Update(V_Marcajes obj)
        {
            ObjGlobal aux = new ObjGlobal();

            try
            {
                this.db.V_Marcajes.ApplyChanges(obj);
                db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";
                aux.Serializa(obj);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += (ex.InnerException != null) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                aux.Serializa(obj);
                return aux;
            }
        }

        #endregion Metodos con igual en IRepository
    }
}
