/*
 * Serves V_Lotes view rows, identified by an article code and a lot code, to callers that exchange
 * data wrapped in ObjGlobal. Key lookups and existence checks run LINQ against db, a lazily
 * created Entities context built from the connection string in variablesConexion, while GetById
 * goes through the inherited ObjectSet. GetNumRegistrosFiltrado and GetPagFiltrado build store SQL
 * from a FiltroBusquedaServicio with the same WHERE conditions and run it through
 * ExecuteStoreQuery. GetW, GetWPages and GetWPag build an Entity SQL predicate over the alias "it"
 * from a free-text term and an extra condition, then apply it with ObjectQuery.Where. GetWPages
 * and GetWPag share the page size TAMAÑO_PAG.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using Globales;
using BelteFen;
using System.Linq.Expressions;
using System.Data.Objects;
using Mapster;


namespace CalreNix
{
    public class V_LotesRepository : Repository<V_Lotes>
    {

        public DataManager _dataManager;
        /// <summary>
        /// Replaced by the constructor argument. Both db and dataManager read their connection data
        /// from it, so it must be set before either is first read.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Caches the context created by db, so every lookup after the first reuses one context.
        /// </summary>
        private CalreNix.Entities _db;

        /// <summary>
        /// The context goes to the base class only; db builds its own Entities from the connection
        /// string and does not use it.
        /// </summary>
        public V_LotesRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the inherited db. The context is built once on first read and reused. The setter
        /// lets a caller inject a context, and assigning null makes the next read build a new one.
        /// </summary>
        public new CalreNix.Entities db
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
            {
                _db = value;
            }
        }
        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager and overwrites _dataManager, so a value
                // assigned through the setter is replaced on the next read.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }


        public V_Lotes GetById(System.String Fk_articulo, System.String Lote)
        {
            // Returns null when no row matches and throws InvalidOperationException when more than
            // one row shares the article and lot.
            return ObjectSet.SingleOrDefault(e => e.Fk_articulo == Fk_articulo && e.Lote == Lote);
        }


        public bool Existe(System.String Fk_articulo, System.String Lote)
        {
            // True for exactly one match and false for none. Because it uses SingleOrDefault, a
            // duplicated article and lot pair throws instead of returning true.
            return db.V_Lotes.SingleOrDefault(e => e.Fk_articulo == Fk_articulo && e.Lote == Lote)==null?false:true;
        }
        public V_Lotes GetByIdIncludes(System.String Fk_articulo, System.String Lote)
        {
            // Runs the same query as GetById, but against the db context rather than the inherited
            // ObjectSet.
            return db.V_Lotes.SingleOrDefault(e => e.Fk_articulo == Fk_articulo && e.Lote == Lote);
               
        }

        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan desdeHastaNull = new TimeSpan(23, 59, 59);
                List<object> parametros = new List<object>();
                // "WHERE 1=1" lets every optional condition below begin with AND, whichever of
                // them apply. NOLOCK reads without taking shared locks, so the count can include
                // rows that are not yet committed.
                string sql = "SELECT COUNT(Id) as cuenta FROM V_Lotes WITH(NOLOCK) WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    // SQL Server convert style 103 reads the text as dd/mm/yyyy, so the date's
                    // ToString output under the running culture must follow that order or the
                    // conversion fails or misreads the date.
                    sql = sql + " AND Fecha_lote>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sql = sql + " AND Fecha_lote<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                // Only a null article skips the filter; an empty string still adds the condition
                // and matches only an empty Fk_articulo.
                if (filtro.Articulo != null)
                {
                    sql = sql + " AND (Fk_articulo=@articulo)";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // A null, empty or whitespace-only lot skips the filter.
                if (!Globales.Extensores.IsNullOrEmptyOrWhiteSpace(filtro.Lote))
                {
                    sql = sql + " AND (Lote=@lote)";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }

                // Unless zero-stock lots are requested, each row's article and lot are joined with
                // '~' into one key and kept only if that key has stock above zero in
                // V_EstocTotalLotes. For example, article "A1" with lot "L7" becomes "A1~L7".
                if (!filtro.IncluirEstocCero.ToBool())
                {
                    sql += " AND Fk_articulo +'~' + Lote IN (select Articulo + '~' + Lote from V_EstocTotalLotes where estoc > 0)";
                }

                // COUNT returns one row, and FirstOrDefault would yield 0 if none came back.
                return db.ExecuteStoreQuery<int>(sql, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every row that passes the same conditions as GetNumRegistrosFiltrado, so the two
        /// must be edited together to keep the count and the list consistent.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan desdeHastaNull = new TimeSpan(23, 59, 59);
                DateTime fechaBus = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;


                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    fechaBus = fechaAux.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (Globales.Funciones.IsDate(filtro.FechaFin))
                    {
                        fechaAux = db.V_Lotes.Select(x => x.Fecha_lote).Where(fecha => fecha <= fechaAux).Max(x => x);
                    }
                    else
                    {
                        fechaAux = db.V_Lotes.Select(x => x.Fecha_lote).Max(x => x);
                    }
                    fechaBus = fechaAux.GetValueOrDefault(DateTime.Now);
                }
              
                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaBus > filtro.FechaFin)
                {
                    fechaBus = filtro.FechaFin.ToDateTime();

                }
                if (fechaBus > fechaMin.AddMonths(3))
                { 
                    fechaBus.AddMonths(-3);
                }

                List<object> parametros = new List<object>();
                // SELECT * is materialized by column name into V_Lotes, so the view's columns must
                // keep matching the entity's property names.
                string sql = "SELECT *  FROM V_Lotes WITH(NOLOCK) WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sql = sql + " AND Fecha_lote>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sql = sql + " AND Fecha_lote<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Articulo != null)
                {
                    sql = sql + " AND (Fk_articulo=@articulo)";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!Globales.Extensores.IsNullOrEmptyOrWhiteSpace(filtro.Lote))
                {
                    sql = sql + " AND (Lote=@lote)";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }

                if (!filtro.IncluirEstocCero.ToBool())
                {
                    sql += " AND Fk_articulo +'~' + Lote IN (select Articulo + '~' + Lote from V_EstocTotalLotes where estoc > 0)";
                }
                // Newest Fecha_lote comes first, and rows with the same date are ordered by
                // article.
                sql += " ORDER BY Fecha_lote DESC,fk_articulo";
                ObjectResult<V_Lotes> aux = db.ExecuteStoreQuery<V_Lotes>(sql, parametros.ToArray());

                var objGlobal = new ObjGlobal();
                // ToList reads the single-use ObjectResult once, before it is serialized into the
                // ObjGlobal.
                objGlobal.Serializa(aux.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }


        /// <summary>
        /// Estado is set to true only when a row is found; when nothing matches, the returned
        /// ObjGlobal carries no payload and no Estado assignment. SingleOrDefault throws on a
        /// duplicated key, and that lands in the catch.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                V_Lotes auxObj = obj.DeSerializa<V_Lotes>();

                V_Lotes resultado = db.V_Lotes.SingleOrDefault(e => e.Fk_articulo == auxObj.Fk_articulo && e.Lote == auxObj.Lote);
                if (resultado != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(resultado);
                }
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so callers see both levels of the error.
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);  //para el detalle de las exceptiones
                return objGlobal;
            }
        }

        #region METODOS BUSQUEDA

        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {


            ObjGlobal objGlobal = new ObjGlobal();
            List<V_Lotes> list = new List<V_Lotes>();
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            String sql = "";

            try
            {

                if (sqlWhere != "")
                {
                    if (sqlAnd != "")
                    {
                        // Because "it." is prefixed, sqlAnd must start with a V_Lotes property
                        // name.
                        sql = sql + "it." + sqlAnd + " AND (";
                    }

                    sql = sql + "  it.Fk_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    // Non-string columns are cast to System.String so LIKE can compare them with
                    // the search text.
                    sql = sql + "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Lote LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_granel LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_persona LIKE @busqueda";
                    sql = sql + "  ||  it.NombreCompleto LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Observaciones LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_bloqueo LIKE @busqueda";
                    // The term is wrapped in '%' for a contains-match, and any wildcard characters
                    // inside sqlWhere keep their LIKE meaning.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (sqlAnd != "")
                    {
                        sql = sql + ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        sql = sql + "it." + sqlAnd;
                    }
                    else
                    {
                        // With neither a search term nor an extra condition, "1=1" returns the
                        // whole view.
                        sql = "1=1";
                    }

                }
                // Where(string, ObjectParameter[]) is the ObjectQuery builder method, which names
                // the current row "it". That is why every fragment above uses the "it." prefix.
                list = db.V_Lotes.Where(sql, parametros.ToArray()).ToList();
                objGlobal.Estado = true;
                objGlobal.Serializa(list);
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // Even on failure the list, which is usually still empty, is serialized, so
                // callers always receive a payload alongside Estado false.
                objGlobal.Serializa(list);
                objGlobal.AddException(ex);  //para el detalle de las exceptiones
                return objGlobal;
            }
        }
        /// <summary>
        /// Builds the same predicate as GetW, but treats whitespace as empty and puts the whole
        /// sqlAnd-plus-search expression inside an extra outer pair of parentheses.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            String sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }
                    sql = sql + "  it.Fk_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Lote LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_granel LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_persona LIKE @busqueda";
                    sql = sql + "  ||  it.NombreCompleto LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Observaciones LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_bloqueo LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + ")" + ")";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }

                }

                int todo = db.V_Lotes.Where(sql, parametros.ToArray()).Count();
                // Rounds up to whole pages. For example, 45 rows with a page size of 20 give 45 %
                // 20 = 5, so 2 + 1 = 3 pages; 40 rows give exactly 2, and 0 rows give 0.
                return (todo % VariablesGlobales.TAMAÑO_PAG == 0 ? todo / VariablesGlobales.TAMAÑO_PAG : (todo / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// nPag counts from zero. With a page size of 20, nPag 2 skips 40 rows and returns rows 41
        /// to 60.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            String sql = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + " AND (";
                    }
                    sql = sql + "  it.Fk_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Lote LIKE @busqueda";
                    sql = sql + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_articulo LIKE @busqueda";
                    sql = sql + "  ||  it.Lote_granel LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_persona LIKE @busqueda";
                    sql = sql + "  ||  it.NombreCompleto LIKE @busqueda";
                    sql = sql + "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql = sql + "  ||  it.Observaciones LIKE @busqueda";
                    sql = sql + "  ||  it.Usuario_bloqueo LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + ")" + ")";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql = sql + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        sql = "1=1";
                    }

                }
                                
                // Sorting by article and lot gives Skip and Take a fixed order, so consecutive
                // page numbers do not overlap or skip rows.
                System.Linq.IQueryable<V_Lotes> lista = db.V_Lotes.Where(sql, parametros.ToArray()).OrderBy("it.Fk_articulo, it.Lote").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                var objGlobal = new ObjGlobal();
                objGlobal.Serializa(lista.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }



        }
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Lotes resultado = aux.DeSerializa<V_Lotes>();
            // Only the article and lot of the deserialized object are used, and Existe's rule for
            // duplicates applies.
            return Existe(resultado.Fk_articulo, resultado.Lote);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                V_Lotes auxObj = obj.DeSerializa<V_Lotes>();
                // FirstOrDefault returns one of several duplicate rows without throwing, unlike
                // GetByIdIncludesGlobal. With no ordering, which duplicate comes back is not
                // fixed.
                V_Lotes resultado = db.V_Lotes.FirstOrDefault(e => e.Fk_articulo == auxObj.Fk_articulo && e.Lote == auxObj.Lote);
                if (resultado != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa(resultado);
                }
                return objGlobal;
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);  //para el detalle de las exceptiones
                return objGlobal;
            }
        }



        #endregion
    }
}
