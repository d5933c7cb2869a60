/*
 * Reads rows of the V_LotesVariedades view through an Entity Framework context and returns them as
 * entities, counts or ObjGlobal containers filled by Serializa. The filter methods turn a
 * FiltroBusquedaServicio into raw store SQL with positional {n} placeholders, and GetPagFiltrado
 * also limits each call to a window of up to three months. The search methods (GetW, GetWPages,
 * GetWPag) build an Entity SQL predicate over the alias "it" with a single @busqueda parameter,
 * and the last two share VariablesGlobales.TAMAÑO_PAG so page counts and page contents agree. Most
 * queries go through the lazily built db context, whose connection string comes from the
 * VariablesServicio given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class V_LotesVariedadesRepository : Repository<V_LotesVariedades>
    {
        /// <summary>
        /// Backing field for dataManager, but the getter overwrites it with a new DataManager on
        /// every read, so a value assigned here is not what the getter returns.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cached context that db creates on its first read and reuses after that.
        /// </summary>
        private Entities _db;
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int totalRegistros = 0;
            try
            {
                TimeSpan fecha23h59m59s = new TimeSpan(23, 59, 59);

                // "WHERE 1=1" lets every optional filter below be appended as " AND ..." whichever
                // of them are present.
                string sqlCount = @"SELECT COUNT(Id_lotes_variedades) as cuenta FROM V_LotesVariedades WHERE 1=1";
                List<object> parametros = new List<object>();

                // Dates are put into the text and converted by SQL Server with style 103, which
                // reads day/month/year, so the ToString form of the value has to follow that
                // order.
                if (filtro.FechaInicio.IsDate())
                    sqlCount += " AND Fecha_lote>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sqlCount += " AND Fecha_lote<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if (filtro.Articulo != null)
                {
                    // The placeholder index is parametros.Count taken before Add, so it matches
                    // the value's array position: with Articulo and Lote both set, Articulo is {0}
                    // and Lote is {1}.
                    sqlCount += " AND (Articulo_lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Articulo.ToString());
                }
                if (filtro.Lote.HasValue())
                {
                    sqlCount += " AND (Lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Lote);
                }

                // ExecuteStoreQuery replaces each {n} with parametros[n]; COUNT returns one row,
                // and FirstOrDefault would give 0 if there were none.
                ObjectResult<Int32> vcountFuctimado = db.ExecuteStoreQuery<Int32>(sqlCount, parametros.ToArray());
                return vcountFuctimado.FirstOrDefault();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of rows in a window that ends at fechaFinPag and starts up to three
        /// months earlier, newest first, so the caller can move back in time by passing the last
        /// page's date as FechaUltimaPagina.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaInicioPag;
                // Both bounds start at the smallest SQL Server datetime value; the start stays
                // there when the window cannot go back a full three months.
                System.Data.SqlTypes.SqlDateTime fechaMinimaSql = System.Data.SqlTypes.SqlDateTime.MinValue;
                fechaInicioPag = fechaMinimaSql.Value;
                DateTime fechaFinPag;
                System.Data.SqlTypes.SqlDateTime fechaMinimaSqlFin = System.Data.SqlTypes.SqlDateTime.MinValue;
                fechaFinPag = fechaMinimaSqlFin.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    DateTime fechaAux = filtro.FechaUltimaPagina.ToDateTime();
                    // The next window ends on the day before the last page's date, so the day
                    // already shown is not returned again.
                    fechaFinPag = fechaAux.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // With FechaFin set, the end is the latest Fecha_lote not after FechaFin,
                    // otherwise the latest in the view; the nullable cast makes Max return null on
                    // an empty set instead of throwing.
                    fechaAux = (filtro.FechaFin.IsDate()) ? db.V_LotesVariedades.Select(x => (DateTime?)x.Fecha_lote).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_LotesVariedades.Select(x => (DateTime?)x.Fecha_lote).Max(x => x);
                    // When no row qualifies, the window ends at the current date.
                    fechaFinPag = fechaAux ?? DateTime.Now;
                }

                // Keeps the window end from passing FechaFin, for example when FechaUltimaPagina
                // lies after it.
                if (filtro.FechaFin.IsDate() && fechaFinPag > filtro.FechaFin)
                {
                    fechaFinPag = filtro.FechaFin.ToDateTime();
                }

                DateTime fechaRestrictivaInicio = fechaFinPag;

                // Subtracting three months only when the end is more than three months after the
                // minimum keeps the start within the range SQL datetime can hold.
                if (fechaRestrictivaInicio > fechaMinimaSql.Value.AddMonths(3))
                    fechaInicioPag = fechaFinPag.AddMonths(-3);

                string sql = @"SELECT *  FROM V_LotesVariedades WHERE 1=1";
                List<object> parametros = new List<object>();

                if (filtro.FechaInicio.IsDate())
                    sql += " AND Fecha_lote>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sql += " AND Fecha_lote<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if (filtro.Articulo != null)
                {
                    sql += " AND (Articulo_lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Articulo.ToString());
                }
                if (!filtro.Lote.IsNullOrEmptyOrWhiteSpace())
                {
                    sql += " AND (Lote={" + parametros.Count + "})";
                    parametros.Add(filtro.Lote);
                }
                // Window bounds go in as parameters: the start at midnight of fechaInicioPag and
                // an exclusive end at the next midnight after fechaFinPag. For an end of 14 June
                // the bounds are Fecha_lote >= 14 March 00:00 and < 15 June 00:00, so the whole
                // end day is included.
                sql += " AND Fecha_lote>={" + parametros.Count + "}";
                parametros.Add(fechaInicioPag.Date);
                sql += " AND Fecha_lote<{" + parametros.Count + "}";
                parametros.Add(fechaFinPag.Date.AddDays(1));
                // Newest lots come first, and rows with the same date are ordered by
                // Articulo_lote.
                sql += " ORDER BY Fecha_lote DESC,Articulo_lote";

                // ToList runs the query before serializing; Estado is not set on this result.
                var lista = db.ExecuteStoreQuery<V_LotesVariedades>(sql, parametros.ToArray());
                ObjGlobal obj = new ObjGlobal();
                obj.Serializa<List<V_LotesVariedades>>(lista.ToList());

                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }




        /// <summary>
        /// Replaced by the constructor's argument, and db and dataManager read their connection
        /// data from it.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        public V_LotesVariedadesRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Propiedad para acceso a la BBDD.
        /// </summary>
        public Entities db
        {
            // The context is built from CadenaConexio on first use only, so changing
            // variablesConexion afterwards does not affect an existing _db.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            // A new DataManager is created on every read.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        /// <summary>
        /// Reads through the base class's ObjectSet, the context given to the constructor, not
        /// through db. SingleOrDefault returns null when nothing matches and throws if more than
        /// one row has the Id.
        /// </summary>
        public V_LotesVariedades GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public Boolean Existe(Guid Id)
        {
            // Also throws if more than one row has the Id, instead of returning true.
            return db.V_LotesVariedades.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Obtener un elemento pasando como parámetro el Id
        /// </summary>
        /// <param name="Id">Id del elemento</param>
        /// <returns>Objeto elemento encontrado</returns>
        public V_LotesVariedades GetByIdIncludes(Guid Id)
        {
            return db.
            V_LotesVariedades.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Deserializes the incoming ObjGlobal only to get its Id. A match returns Estado true with
        /// the entity serialized. No match returns a new ObjGlobal with Estado untouched. An
        /// exception returns Estado false with the message, and the inner message after "\r" when
        /// there is one.
        /// </summary>
        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_LotesVariedades auxObj = obj.DeSerializa<V_LotesVariedades>();
                var Auxobj = db.V_LotesVariedades.SingleOrDefault(e => e.Id == auxObj.Id);
                if (Auxobj != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<V_LotesVariedades>(Auxobj);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;

        }

        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resultado = new ObjGlobal();
            List<V_LotesVariedades> lista = new List<V_LotesVariedades>();
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {

                //preparo los parametros
                if (sqlWhere != "")
                {
                    // The % on both sides makes each LIKE a contains-match. Only this branch
                    // creates the parameter, so the other branch runs with an empty array.
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (sqlAnd != "")
                    {
                        // sqlAnd gets the "it." prefix, so it has to start with a property name of
                        // the view.
                        sql += "it." + sqlAnd + " AND (";
                    }

                    // Guid and numeric columns are cast to strings so LIKE can be applied to them;
                    // "||" is the Entity SQL OR between the column tests.
                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Art_variedad LIKE @busqueda";
                    sql += "  ||  it.Desc_variedad LIKE @busqueda";
                    sql += "  ||  it.Articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Lote_granel LIKE @busqueda";
                    sql += "  ||  it.Fk_persona LIKE @busqueda";
                    sql += "  ||  it.NombreCompleto LIKE @busqueda";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    if (sqlAnd != "")
                    {
                        sql += ")";
                    }
                }
                else
                {
                    if (sqlAnd != "")
                    {
                        // With both inputs empty the predicate is "1=1" and every row is returned.
                        sql += "it." + sqlAnd;
                    }
                    else { sql = "1=1"; }
                }

                // This Where overload takes Entity SQL text and ObjectParameters, so @busqueda is
                // bound by name.
                ObjectQuery<V_LotesVariedades> entDep = db.V_LotesVariedades.Where(sql, parametros);

                lista = entDep.ToList();
                resultado.Estado = true;
                resultado.Serializa< List<V_LotesVariedades>>(lista);
                return resultado;

            }

            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                // On failure lista is still serialized; it is empty unless the exception came
                // after ToList.
                resultado.Serializa<List<V_LotesVariedades>>(lista);
                resultado.AddException(ex);
                return resultado;
            }
        }

        /// <summary>
        /// Counts pages for the same search as GetW, but treats whitespace-only inputs as empty and
        /// wraps the combined condition in parentheses. Exceptions are rethrown, not returned in an
        /// ObjGlobal.
        /// </summary>
        public override Int32 GetWPages(String sqlWhere, String sqlAnd)
        {
            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                //preparo los parametros
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }

                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Art_variedad LIKE @busqueda";
                    sql += "  ||  it.Desc_variedad LIKE @busqueda";
                    sql += "  ||  it.Articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Lote_granel LIKE @busqueda";
                    sql += "  ||  it.Fk_persona LIKE @busqueda";
                    sql += "  ||  it.NombreCompleto LIKE @busqueda";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else { sql = "1=1"; }
                }


                int count = db.V_LotesVariedades.Where(sql, parametros).Count();

                // Ceiling division: with a page size of 20, 45 rows give 2 full pages plus a
                // remainder, so 3; 40 rows give exactly 2; 0 rows give 0.
                return (count % VariablesGlobales.TAMAÑO_PAG) == 0 ? (count / VariablesGlobales.TAMAÑO_PAG) : ((count / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag of the same search that GetWPages counts, with page 0 first.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {

            string sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                //preparo los parametros
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }

                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes_variedades AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Id_lotes AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Art_variedad LIKE @busqueda";
                    sql += "  ||  it.Desc_variedad LIKE @busqueda";
                    sql += "  ||  it.Articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo_lote LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql += "  ||  CAST( it.Anada AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Lote_granel LIKE @busqueda";
                    sql += "  ||  it.Fk_persona LIKE @busqueda";
                    sql += "  ||  it.NombreCompleto LIKE @busqueda";
                    sql += "  ||  it.Fk_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Desc_ficha_tecnica LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + ")";
                    }
                    else { sql = "1=1"; }
                }

                // Ordering by it.Id gives Skip and Take a fixed order, so pages do not overlap
                // between calls. With a page size of 20, nPag 2 skips 40 rows and returns rows 41
                // to 60.
                var queryPag = db.V_LotesVariedades.Where(sql, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);


                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa< List<V_LotesVariedades>>(queryPag.ToList());
                return resultado;

            }
            catch (Exception ex)
            {

                throw ex;
            }

        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Deserializes only to read the Id and delegates to Existe, so the same duplicate-Id
            // behaviour applies.
            V_LotesVariedades App = aux.DeSerializa<V_LotesVariedades>();
            return Existe(App.Id);
        }

        /// <summary>
        /// Works like GetByIdIncludesGlobal, but FirstOrDefault returns the first of several rows
        /// with the same Id instead of throwing.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resultado = new ObjGlobal();
            try
            {
                V_LotesVariedades V_LotesVariedades = obj.DeSerializa<V_LotesVariedades>();
                var Auxobj = db.V_LotesVariedades.FirstOrDefault(e => e.Id == V_LotesVariedades.Id);
                if (Auxobj != null)
                {
                    resultado.Estado = true;
                    resultado.Serializa<V_LotesVariedades>(Auxobj);
                    return resultado;
                }
            }
            catch (Exception ex)
            {
                resultado.Estado = false;
                resultado.Mensaje = ex.Message;
                resultado.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                resultado.AddException(ex);
                return resultado;
            }
            return resultado;
        }
    }
}
