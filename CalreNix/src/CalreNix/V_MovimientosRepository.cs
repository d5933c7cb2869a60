/*
 * Reads rows from the V_Movimientos view in two ways and returns them as counts or packed into
 * ObjGlobal through Serializa. GetNumRegistrosFiltrado and GetPagFiltrado build store SQL from a
 * FiltroBusquedaServicio, and the page method returns a window of up to three months of rows,
 * newest first. GetWPages and GetWPag build an Entity SQL predicate that looks for a search text
 * in many columns and split the matches into pages of VariablesGlobales.TAMAÑO_PAG rows. Most
 * queries go through the db property, which builds one Entities context from variablesConexion on
 * first use and keeps it, so the connection settings must be in place before db is first read.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;


namespace CalreNix
{
    /// <summary>
    /// Only reads are shown. GetById goes through the base class's ObjectSet, and every other query
    /// goes through db.
    /// </summary>
    public class V_MovimientosRepository : Repository<V_Movimientos>
    {
        /// <summary>
        /// The dataManager getter overwrites this field each time it is read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Stays null until db is first read or set.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Counts distinct Ids that match the same date, centre and article filters as
        /// GetPagFiltrado, but not its three-month window, so the count can be larger than the rows
        /// one GetPagFiltrado call returns.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                string sqlTotales = "SELECT COUNT (DISTINCT V_Movimientos.Id) as cuenta FROM V_Movimientos";
                // The "1=1" lets every optional filter below start with " AND", whichever of them
                // apply.
                sqlTotales += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    // Style 103 makes SQL Server read the string as day/month/year, so
                    // FechaConHoraMinima must produce that order or the convert fails or picks a
                    // different day.
                    sqlTotales += " AND V_Movimientos.Fecha_hora>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
                }

                if (filtro.FechaFin.IsDate())
                {
                    sqlTotales += " AND V_Movimientos.Fecha_hora<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    // Centro goes into the text as its ToString value, while Articulo below is
                    // passed as a parameter.
                    sqlTotales += " AND V_Movimientos.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // {0} is the ExecuteStoreQuery placeholder bound to parametros[0]. Any further
                    // parameterised filter would need {1} and must be added to the list after this
                    // one.
                    sqlTotales += " AND V_Movimientos.articulo={0}";
                    parametros.Add(filtro.Articulo);
                }

                // COUNT always returns one row, so FirstOrDefault yields the count, which is 0
                // when nothing matches.
                return db.ExecuteStoreQuery<Int32>(sqlTotales, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        /// <summary>
        /// Returns a time window rather than a numbered page. The caller steps back by sending the
        /// window's last date as FechaUltimaPagina, and the next window ends one day earlier.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest value SQL Server's datetime accepts, which
                // leaves the range open until they are narrowed below.
                DateTime fechaUltima = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaDesde = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // If FechaUltimaPagina is day D, the window ends at the end of day D−1 and
                    // starts at the start of that day three months earlier.
                    fechaUltima = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // On the first call the window ends at the latest Fecha_hora, capped at the
                    // end of FechaFin when that is given. If no row qualifies, Max yields null and
                    // the window ends at DateTime.Now.
                    fechaUltima = ((filtro.FechaFin.IsDate()) ? db.V_Movimientos.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : (db.V_Movimientos.Select(x => x.Fecha_hora).Max(x => x))).GetValueOrDefault(DateTime.Now);
                }
                if (filtro.FechaFin.IsDate())
                {
                    // Keeps the window from going past FechaFin. The date set here is then written
                    // out with FechaConHoraMaxima in the query below.
                    if (fechaUltima > filtro.FechaFin)
                    {
                        fechaUltima = filtro.FechaFin.ToDateTime();
                    }
                }
                // Subtracts three months only when the result stays above the SQL datetime
                // minimum. Otherwise fechaDesde keeps that minimum and the window has no lower
                // bound.
                if (fechaUltima > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fechaDesde = fechaUltima.AddMonths(-3);
                }
                List<object> parametros = new List<object>();
                // DISTINCT * merges rows only when they are equal in every column.
                string sql = "SELECT DISTINCT * FROM V_Movimientos";
                sql += " WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                {
                    sql += " AND V_Movimientos.Fecha_hora>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima() + "', 103)";
                }
                if (filtro.FechaFin.IsDate())
                {
                    sql += " AND V_Movimientos.Fecha_hora<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    sql += " AND V_Movimientos.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND V_Movimientos.articulo={0}";
                    parametros.Add(filtro.Articulo);
                }
                // The window is added on top of the user's date filters, so the rows returned fall
                // in the overlap of both ranges.
                sql += " AND V_Movimientos.Fecha_hora <= convert(datetime, '" + fechaUltima.FechaConHoraMaxima() + "', 103) AND " + "V_Movimientos.Fecha_hora>=convert(datetime, '" + fechaDesde.FechaConHoraMinima() + "', 103)";
                sql += " ORDER BY V_Movimientos.Fecha_hora DESC";
                // ExecuteStoreQuery maps result columns to V_Movimientos properties by name.
                // ToList runs the query before the rows are serialized.
                ObjectResult<V_Movimientos> objectResult = db.ExecuteStoreQuery<V_Movimientos>(sql, parametros.ToArray());
                ObjGlobal objGlobals = new ObjGlobal();
                objGlobals.Serializa(objectResult.ToList<V_Movimientos>());
                return objGlobals;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Replaced by the constructor's argument. Its CadenaConexio feeds both db and dataManager.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();


        /// <summary>
        /// The context goes to the base class, which GetById uses through ObjectSet. db is a
        /// separate Entities context built from aux.
        /// </summary>
        public V_MovimientosRepository (ObjectContext context,  VariablesServicio aux) : base(context) {
            this.variablesConexion = aux;
         }

        /// <summary>
        /// Lazily creates and caches one Entities context. The setter lets a caller supply its own
        /// context instead.
        /// </summary>
        public Entities db
        {
            get {
                if (_db != null)
                {
                    return _db;
                } return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                _db = value;
            }
        }

        /// <summary>
        /// Builds a new DataManager on every read, so a value given to the setter is replaced on
        /// the next read.
        /// </summary>
        public DataManager dataManager {
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;            }
        }



        /// <summary>
        /// Returns null when no row has the Id. SingleOrDefault throws if more than one row shares
        /// it.
        /// </summary>
        public V_Movimientos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        public bool Existe(Guid Id)
        {
            // Same lookup as GetById, but through db instead of the base ObjectSet.
            return db.V_Movimientos.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Returns the number of pages GetWPag can serve for the same arguments. The predicate
        /// below must stay the same as GetWPag's, or the page count and the pages will not match.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // Doubling each single quote keeps the search text inside the '%…%' literals.
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets an "it." prefix, so it must start with a property name. With
                        // a search text the result is "(it.<sqlAnd> AND (…))".
                        sql += "(it." + sqlAnd + " AND ("; 
                    }
                    // CAST to System.String lets numeric and key columns be searched by substring
                    // too. "||" is Entity SQL's OR, so a match in any listed column is enough.
                    sql += "  CAST( it.Id AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_campaña LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_pais AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_pais LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.SerieTipoDoc LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Serie_tipo_mov LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_movimiento AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Linea AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Articulo LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Almacen LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Lote LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Articulo_descripcion LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Codigo_persona LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.SerieTipoDocDesc LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.E_S_N LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Lote_etiqueta LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Añada AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Codigo_proveedor_lote LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.CodigoArticuloFabricado LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.DescArticuloFabricado LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.FechaMaxId LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_tipo_articulo LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Art_desc_linea LIKE '%"+ sqlWhere +"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither argument, "1=1" selects every row.
                    sql = "1=1";
                }
                int numRegistros = db.V_Movimientos.Where(sql).Count();
                // Rounds the page count up. With TAMAÑO_PAG 20: 45 rows gives 2 remainder 5, so 3
                // pages; 40 rows gives 2 pages; 0 rows gives 0 pages.
                return (numRegistros % VariablesGlobales.TAMAÑO_PAG == 0) ? numRegistros / VariablesGlobales.TAMAÑO_PAG : (numRegistros / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// nPag counts from zero. With TAMAÑO_PAG 20, nPag 2 skips 40 rows and returns rows 41 to
        /// 60.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            String sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    sqlWhere = sqlWhere.Replace("'", "''");
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND ("; 
                    }
                    sql += "  CAST( it.Id AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_campaña AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_op_cierre AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_campaña LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_pais AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_pais LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.SerieTipoDoc LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Serie_tipo_mov LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_movimiento AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Linea AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Articulo LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Almacen LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Lote LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Articulo_descripcion LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Codigo_persona LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.SerieTipoDocDesc LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_eti_desde AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Num_eti_hasta AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.E_S_N LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Lote_etiqueta LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  CAST( it.Añada AS System.String) LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Codigo_proveedor_lote LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.CodigoArticuloFabricado LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.DescArticuloFabricado LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.FechaMaxId LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Desc_tipo_articulo LIKE '%"+ sqlWhere +"%'";
                    sql += "  ||  it.Art_desc_linea LIKE '%"+ sqlWhere +"%'";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                // Sorting by Id before Skip gives each page a fixed place in the order, and LINQ
                // to Entities needs an ordered query before Skip.
                IQueryable<V_Movimientos> lista = db.V_Movimientos.Where(sql).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                var obj = new ObjGlobal();
                obj.Serializa(lista.ToList());
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used.
            var obj = aux.DeSerializa<V_Movimientos>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Returns the row with Estado true when it is found. If no row matches, it returns a new
        /// ObjGlobal whose Estado is left at its default. Errors, including a failed DeSerializa,
        /// come back as Estado false with the message rather than being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            {
                var respuesta = new ObjGlobal();
                try
                {
                    V_Movimientos objeto = obj.DeSerializa<V_Movimientos>();
                    V_Movimientos elemento = db.V_Movimientos.FirstOrDefault(e => e.Id == objeto.Id);
                    if (elemento != null)
                    {
                        respuesta.Estado = true;
                        respuesta.Serializa<V_Movimientos>(elemento);
                        return respuesta;
                    }
                }
                catch (Exception ex)
                {
                    respuesta.Estado = false;
                    respuesta.Mensaje = ex.Message;
                    // Adds the inner exception's message after a "\r" when there is one.
                    respuesta.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : String.Empty;
                    respuesta.AddException(ex);
                    return respuesta;
                }
                return respuesta;
            }
        }

    }
}
