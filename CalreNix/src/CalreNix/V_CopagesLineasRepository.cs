/*
 * Runs read-only queries over V_CopagesLineas rows and returns them to a service layer, mostly
 * wrapped in ObjGlobal through Serializa. GetW, GetWPages and GetWPag build an Entity SQL
 * predicate over the alias "it". The predicate holds one @busqueda LIKE pattern tested against
 * many columns and can be ANDed with a caller condition. It runs through ObjectQuery.Where on the
 * lazily built Entities context in db. GetWPages and GetWPag build the same predicate, so the page
 * count agrees with the pages served. GetNumRegistrosFiltrado and GetPagFiltrado instead compose
 * T-SQL against the view and run it with ExecuteStoreQuery, and GetPagFiltrado limits each call to
 * a window of up to three months.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.SqlClient;
    using System.Linq.Expressions;
    using Globales;
    using Extensores = Globales.Extensores;
    using System.Data.SqlTypes;
    using BelteFen;
    using log4net;

    /// <summary>
    /// Repository for V_CopagesLineas. The ObjectContext from the constructor goes to the base
    /// class, which GetById reaches through ObjectSet, while every other query here goes through
    /// the separate Entities instance exposed by db.
    /// </summary>
    public class V_CopagesLineasRepository : Repository<V_CopagesLineas>
    {
        /// <summary>
        /// Backing field for dataManager; the getter replaces it on every read.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Holds the connection settings, whose CadenaConexio builds the Entities context and which
        /// are handed to each new DataManager; the constructor replaces this default instance.
        /// </summary>
        public  VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// Cached context, created on the first read of db and reused by every later query on this
        /// repository.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// If aux is null, the first read of db throws NullReferenceException, because the getter
        /// reads variablesConexion.CadenaConexio.
        /// </summary>
        public V_CopagesLineasRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Lazily creates the Entities context from the connection string once and then returns the
        /// same instance; assigning null through the setter makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }


                return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so a value assigned through the setter is not what the next get returns.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager =new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }

        /// <summary>
        /// SingleOrDefault returns null when no row has this Id and throws
        /// InvalidOperationException if more than one does.
        /// </summary>
        public V_CopagesLineas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// True only when exactly one row matches; as in GetById, duplicate Ids make
        /// SingleOrDefault throw rather than return false.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.V_CopagesLineas.SingleOrDefault(e => e.Id ==Id)!=null;
        }
        /// <summary>
        /// Free-text search without paging; errors are reported inside the returned ObjGlobal
        /// instead of thrown. The emptiness checks compare against "" only, so a null sqlWhere
        /// still takes the search branch, and "%" + null + "%" yields the pattern "%%".
        /// </summary>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            var ObjG = new ObjGlobal();
            var lista = new List<V_CopagesLineas>();

            string filtro = "";
            var parametros = new List<ObjectParameter>();

            try
            {
                if (sqlWhere != "")
                {
                    // The caller's condition gets the "it." prefix, so it must start with a
                    // property name: "Fk_centro = 3" becomes "it.Fk_centro = 3 AND (".
                    if (sqlAnd != "")
                    {
                        filtro = filtro + "it." + sqlAnd + " AND (";
                    }

                    // For sqlWhere "ABC" the parameter is "%ABC%", a substring match. The text
                    // travels as a parameter, but any % or _ it contains still act as LIKE
                    // wildcards.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    // Non-string columns are cast to System.String so that one pattern can be
                    // matched against them. In Entity SQL, || is the logical OR joining all these
                    // tests.
                    filtro = filtro + "  CAST( it.Id_copage AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_serie LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_almacen LIKE @busqueda";
                    filtro = filtro + "  ||  it.E_S LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote LIKE @busqueda";
                    filtro = filtro + "  ||  it.Observaciones LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_almacenes LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_do LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_color LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_color LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Codigo_reparto AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_tipo_reparto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Codigo_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada_tabla_lotes AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Linea_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_persona LIKE @busqueda";
                    filtro = filtro + "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad_breve LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_eco LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_otros LIKE @busqueda";
                    filtro = filtro + "  ||  it.Socios_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_ref_salida LIKE @busqueda";
                    // Closes the "(" opened after AND, so the OR chain is grouped under the
                    // caller's condition.
                    if (sqlAnd != "")
                    {
                        filtro += ")";
                    }

                }
                else
                {
                    if (sqlAnd != "")
                    {
                        filtro = filtro + "it." + sqlAnd;
                    }
                    else
                    {
                        // An always-true predicate, because Where needs a non-empty string when
                        // there is neither a search nor a condition; every row is then returned.
                        filtro = "1=1";
                    }
                }
                // Where with a string builds an ObjectQuery with the parameters bound; ToList
                // executes it against the database.
                lista = db.V_CopagesLineas.Where(filtro, parametros.ToArray()).ToList();
                ObjG.Estado = true;
                ObjG.Serializa(lista);
                return ObjG;
            }
            catch (Exception e)
            {
                // The message and any inner exception message are joined with "\r", and an empty
                // list is still serialized so callers always receive a payload.
                ObjG.Estado = false;
                ObjG.Mensaje = e.Message;
                ObjG.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                ObjG.Serializa(lista);
                ObjG.AddException(e);
                return ObjG;
            }
        }

        /// <summary>
        /// Returns how many pages the search produces. Unlike GetW it uses IsNullOrWhiteSpace, so
        /// null or blank inputs count as absent, and the caller condition is wrapped in an extra
        /// outer pair of parentheses.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
          
            string filtro = "";
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // Opens two parentheses, one around the whole predicate and one around the
                        // OR chain, both closed by "))" below.
                        filtro = filtro + "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    filtro = filtro + "  CAST( it.Id_copage AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_serie LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_almacen LIKE @busqueda";
                    filtro = filtro + "  ||  it.E_S LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote LIKE @busqueda";
                    filtro = filtro + "  ||  it.Observaciones LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_almacenes LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_do LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_color LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_color LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Codigo_reparto AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_tipo_reparto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Codigo_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada_tabla_lotes AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Linea_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_persona LIKE @busqueda";
                    filtro = filtro + "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad_breve LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_eco LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_otros LIKE @busqueda";
                    filtro = filtro + "  ||  it.Socios_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_ref_salida LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // With no search text the caller condition alone is used, still with the
                        // "it." prefix.
                        filtro = filtro + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        filtro = "1=1";
                    }
                }
                // Count runs in the database; no rows are loaded.
                var longitud = db.V_CopagesLineas.Where(filtro, parametros.ToArray()).Count();
                // Ceiling division by the page size. For example, with a page size of 20, 45 rows
                // give 45 / 20 + 1 = 3 pages, 40 rows give exactly 2, and 0 rows give 0.
                return (longitud % VariablesGlobales.TAMAÑO_PAG == 0) ? longitud / VariablesGlobales.TAMAÑO_PAG : (longitud / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception e)
            {
                // Errors propagate to the caller instead of being folded into an ObjGlobal as GetW
                // does.
                throw e;
            }
        }

        /// <summary>
        /// Returns one page of the same search GetWPages counts. nPag is zero-based, so with N
        /// pages the valid values are 0 to N-1, and a larger value yields an empty list.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            var parametros = new List<ObjectParameter>();

            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "(it." + sqlAnd + " AND (";
                    }

                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    filtro = filtro + "  CAST( it.Id_copage AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_serie LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_almacen LIKE @busqueda";
                    filtro = filtro + "  ||  it.E_S LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote LIKE @busqueda";
                    filtro = filtro + "  ||  it.Observaciones LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_linea AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_etiqueta LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_almacenes LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_do AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_do LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_color LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_color LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Codigo_reparto AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_tipo_reparto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Codigo_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Descripcion_cc LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_tipo_movimiento LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Añada_tabla_lotes AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_alb_liq_lin AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Serie_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Numero_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Linea_alb_liq AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_desde AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Fk_persona LIKE @busqueda";
                    filtro = filtro + "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad LIKE @busqueda";
                    filtro = filtro + "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro = filtro + "  ||  it.Desc_unidad_breve LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_eco LIKE @busqueda";
                    filtro = filtro + "  ||  it.Volante_otros LIKE @busqueda";
                    filtro = filtro + "  ||  it.Socios_alb_liq LIKE @busqueda";
                    filtro = filtro + "  ||  it.Lote_ref_salida LIKE @busqueda";
               
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        filtro = filtro + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        filtro = "1=1";
                    }
                }
                // Ordering by it.Id before Skip/Take gives a fixed row order, so consecutive pages
                // neither overlap nor skip rows. With a page size of 20, nPag 2 skips 40 rows and
                // takes the next 20.
                var lista = db.V_CopagesLineas.Where(filtro, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var ObjG = new ObjGlobal();
                // Only the list is serialized here; Estado and Mensaje are left at ObjGlobal's
                // defaults.
                ObjG.Serializa(lista.ToList<V_CopagesLineas>());
                return ObjG;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
      
        /// <summary>
        /// Only the Id of the deserialized object is used; the check then behaves exactly like
        /// Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_CopagesLineas ob = aux.DeSerializa<V_CopagesLineas>();
            return this.Existe(ob.Id);
        }

        /// <summary>
        /// Uses FirstOrDefault, so duplicate Ids return the first match instead of throwing as
        /// GetById would. When nothing matches, the fresh ObjGlobal is returned without Estado or
        /// payload set here.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retornado = new ObjGlobal();

            try
            {
                var aux = obj.DeSerializa<V_CopagesLineas>();
                var reg = db.V_CopagesLineas.FirstOrDefault(e => e.Id == aux.Id);

                if (reg != null)
                {
                    retornado.Estado = true;
                    retornado.Serializa(reg);
                    return retornado;
                }
            }
            catch (Exception e)
            {
                // Deserialization or query failures come back with Estado false and the combined
                // message, mirroring GetW's error shape.
                retornado.Estado = false;
                retornado.Mensaje = e.Message;
                retornado.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                retornado.AddException(e);
                return retornado;
            }

            return retornado;
        }

        //--------------------------------------------
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            // Counts the view rows matching the service filter with raw T-SQL. The three-month
            // window of GetPagFiltrado is not applied here, so this count covers the whole date
            // range. COUNT(Numero) counts only rows whose Numero is not null.
            try
            {
                var parametros = new List<object>();
                string query = "SELECT COUNT(Numero) as cuenta FROM V_CopagesLineas WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // Style 103 in CONVERT reads the text as dd/mm/yyyy, so the helper's output
                    // must be in that order. The start date is widened to its first moment so the
                    // whole day is included.
                    query = query + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio)+"', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // The end date is widened to its last moment so rows later on that day are
                    // still counted.
                    query = query + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // The centre value goes straight into the query text rather than through a
                    // parameter.
                    query = query + " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    query = query + " AND Fk_serie=@serie";
                    // The series goes through a SqlParameter; the name in the text and in the
                    // parameter must match, including the @.
                    parametros.Add(new SqlParameter("@serie", filtro.SerieCopage));
                }
                // COUNT always returns one row, so FirstOrDefault yields the count, and 0 when
                // nothing matches.
                return (db.ExecuteStoreQuery<int>(query, parametros.ToArray())).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }

        }

        /// <summary>
        /// Returns one window of rows, newest first, covering up to three months that end at
        /// fechaHasta. Passing a FechaUltimaPagina moves the window to end the day before that
        /// date, so repeated calls with earlier dates walk backward in time.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue is the earliest datetime SQL Server accepts. As the default
                // lower bound it keeps every stored row inside the window when no three-month cut
                // applies.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;
                DateTime fechaMin = SqlDateTime.MinValue.Value;
                string query;
                var parametros = new List<object>();

                ObjectResult<V_CopagesLineas> lista;
                // Obtener el último día
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // For FechaUltimaPagina 15/03, the window ends on 14/03, one day earlier.
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // Without a continuation date, the window ends at the latest Fecha present in
                    // the view, limited to the end of FechaFin when FechaFin is a date.
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // Max over the nullable dates returns null when no row qualifies, which the
                    // next line replaces with the current time.
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_CopagesLineas.Select(x => x.Fecha).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_CopagesLineas.Select(x => x.Fecha).Max(x => x);
                    fechaHasta = fechaAux ?? DateTime.Now;
                }

                // Keeps the window from ending after the requested end date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }

                // Calcular la primera fecha con una resta de 3 meses
                if (fechaHasta > fechaMin.AddMonths(3))
                {
                    // Reached only when fechaHasta lies more than three months after SQL Server's
                    // minimum, so subtracting never goes below the earliest storable date.
                    // Otherwise fechaDesde stays at that minimum. For example, fechaHasta 14/06
                    // gives fechaDesde 14/03.
                    fechaDesde = fechaHasta.AddMonths(-3);
                }

                query = "SELECT *  FROM V_CopagesLineas WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    query = query + " AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    query = query + " AND Fecha<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    query = query + " AND Fk_centro=@centro";
                    // Here the centre is bound as a parameter, unlike the count query, which
                    // writes it into the text.
                    parametros.Add(new SqlParameter("@centro", filtro.Centro));
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCopage))
                {
                    query = query + " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieCopage));
                }

                // The window bounds are added on top of the FechaInicio and FechaFin conditions,
                // so the narrower of each pair is what limits the result.
                query = query + " AND Fecha <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta) + "', 103) AND Fecha>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde) + "', 103)";
                // Newest rows come first, with series and number breaking ties between rows that
                // share a date.
                query = query + " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";
                // SELECT * lets ExecuteStoreQuery map the view's columns by name onto
                // V_CopagesLineas properties; the rows are read when ToList enumerates the result.
                lista = db.ExecuteStoreQuery<V_CopagesLineas>(query, parametros.ToArray());
                var ObjG = new ObjGlobal();
                ObjG.Serializa(lista.ToList());
                return ObjG;
            }
            catch (Exception e)
            {
                // Failures propagate to the caller, as in the other paging and counting methods.
                throw e;
            }
        }
    }
}
