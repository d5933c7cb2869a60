/*
 * Reads rows from the V_LotesTratamientos view for counting, date-windowed listing, text search
 * with page counts and pages, and lookup by Id. The date-filtered methods build raw SQL text and
 * run it with ExecuteStoreQuery. The search methods build Entity SQL predicates over it, with a
 * single @busqueda parameter. GetWPages and GetWPag build the same predicate, so the page count
 * matches the pages served. The filtering and paging methods rethrow exceptions, and only
 * GetByIdGlobal reports errors in the envelope.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Entity;
using BelteFen;
using Globales;
using System.Data.Objects;
using Mapster;

namespace CalreNix
{
    public class V_LotesTratamientosRepository: Repository<V_LotesTratamientos>
    {


/// <summary>
/// Counts view rows that match an optional start date, end date and centre. The conditions are
/// appended to "WHERE 1=1", so each optional filter can start with AND. Each date is inserted as
/// text from FechaConHoraMinima or FechaConHoraMaxima and parsed by SQL Server with convert style
/// 103, which reads day/month/year.
/// </summary>
public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // COUNT(Numero) counts only the rows whose Numero is not null.
                var sql = @"SELECT COUNT(Numero) as cuenta FROM V_LotesTratamientos WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                // FirstOrDefault returns the single count row, or 0 if no row comes back.
                return db.ExecuteStoreQuery<int>(sql).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns rows newest first within a window of at most three months that ends at fecFin.
        /// When FechaUltimaPagina is given, fecFin is the day before that date, so repeated calls
        /// step further back. Otherwise fecFin is the latest Fecha_hora not after FechaFin, or the
        /// latest overall, and DateTime.Now if the view has no dates. fecFin is then capped at
        /// FechaFin, and fecIni is set three months earlier. Example: a fecFin in mid June gives a
        /// window from mid March, further narrowed by any FechaInicio, FechaFin and centre filters.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest datetime SQL Server accepts; fecIni keeps this
                // value when the three-month step would fall below it.
                DateTime fecIni = SqlDateTime.MinValue.Value;
                DateTime fecFin = SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fecFin = filtro.FechaUltimaPagina.ToDateTime();
                    fecFin = fecFin.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    // Max over the nullable Fecha_hora yields null when no rows match, and the ??
                    // then falls back to DateTime.Now.
                    fecFin = (Funciones.IsDate(filtro.FechaFin) ?
                        db.V_LotesTratamientos.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) :
                        db.V_LotesTratamientos.Select(x => x.Fecha_hora).Max(x => x))??DateTime.Now;
                }

                if (Funciones.IsDate(filtro.FechaFin))
                {
                    // Keeps the window end from passing the requested end date.
                    if (fecFin > filtro.FechaFin)
                    {
                        fecFin = filtro.FechaFin.ToDateTime();
                    }
                }
                // Guards AddMonths(-3) so that fecIni never drops below the SQL minimum datetime.
                if (fecFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    fecIni = fecFin.AddMonths(-3);
                }

                var sql = @"SELECT *  FROM V_LotesTratamientos WHERE 1=1";
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    sql += " AND (Fk_centro=" + filtro.Centro.ToString() + ")";
                }
                // The window bounds are added after the caller's filters, so the rows returned lie
                // in the intersection of both.
                sql += " AND Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fecFin).ToString() + "', 103)";
                sql += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fecIni).ToString() + "', 103)";
                // Serie and Numero break ties between rows that share the same Fecha_hora.
                sql += " ORDER BY Fecha_hora DESC,Fk_serie DESC,Numero DESC";

                ObjectResult<V_LotesTratamientos> lotes_tratamientosAux = db.ExecuteStoreQuery<V_LotesTratamientos>(sql);
                ObjGlobal objGlobal = new ObjGlobal();
                // The store query result can be enumerated only once, and ToList is that single
                // enumeration.
                objGlobal.Serializa(lotes_tratamientosAux.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
		
		/// <summary>
		/// Connection settings read by the db and dataManager getters; the constructor replaces
		/// this default instance.
		/// </summary>
		public VariablesServicio variablesConexion = new VariablesServicio();

        public V_LotesTratamientosRepository(ObjectContext context, VariablesServicio aux):base (context)
        {
            variablesConexion = aux;
        }

		private Entities _db;

        /// <summary>
        /// Creates an Entities context from CadenaConexio on first access and reuses it afterwards;
        /// the setter allows a caller to supply a different one.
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
		
		public DataManager _dataManager ;

        /// <summary>
        /// Each read builds a new DataManager, so a value assigned through the setter is never
        /// returned.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// Reads through the base ObjectSet; SingleOrDefault throws if more than one row has the
        /// Id.
        /// </summary>
        public V_LotesTratamientos GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        public Boolean Existe(Guid Id)
        {
            return db.V_LotesTratamientos.SingleOrDefault(e => e.Id == Id) != null;
        }  
		
		/// <summary>
		/// Counts the rows that match the search predicate and converts the count to a number of
		/// pages. Null or whitespace text counts as no filter. When both inputs are given, the
		/// whole expression is wrapped in outer parentheses as "(it.sqlAnd AND (...))".
		/// </summary>
		public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    // These columns include the view's descriptive Desc_ fields, so free text also
                    // matches descriptions as well as keys.
                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen LIKE @busqueda";
                    sql += "  ||  it.Fk_serie LIKE @busqueda";
                    sql += "  ||  it.Desc_serie LIKE @busqueda";
                    sql += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo_tra LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo_tra LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen_tra LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen_tra LIKE @busqueda";
                    sql += "  ||  it.Lote_tra LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_dosis AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_unidad_dosis LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_unidad_cantidad LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    sql += "  ||  CAST( it.Num_movimiento AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_centro LIKE @busqueda";
                    sql += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                 int nElem = db.V_LotesTratamientos.Where(sql, parametros).Count();

                 // Rounds up to whole pages. Example: with TAMAÑO_PAG 20, 40 rows give 2 pages, 41
                 // rows give 41/20+1 = 3, and 0 rows give 0.
                 return (nElem % VariablesGlobales.TAMAÑO_PAG == 0 ? nElem / VariablesGlobales.TAMAÑO_PAG : nElem / VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, using the same predicate as GetWPages. The rows
        /// are ordered by Id, so page boundaries stay the same between calls.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            var sql = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "(it." + sqlAnd + " AND (";
                    }
                    sql += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen LIKE @busqueda";
                    sql += "  ||  it.Fk_serie LIKE @busqueda";
                    sql += "  ||  it.Desc_serie LIKE @busqueda";
                    sql += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sql += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo_tra LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo_tra LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen_tra LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen_tra LIKE @busqueda";
                    sql += "  ||  it.Lote_tra LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_dosis AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_unidad_dosis LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_unidad_cantidad AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_unidad_cantidad LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_movimiento AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Observaciones LIKE @busqueda";
                    sql += "  ||  CAST( it.Num_movimiento AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_centro LIKE @busqueda";
                    sql += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sql += "))";
                    }
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    sql += "(it." + sqlAnd + ")";
                }
                else
                {
                    sql = "1=1";
                }

                 // Example: nPag 2 with TAMAÑO_PAG 20 skips 40 rows and takes rows 41 to 60; a
                 // page past the end returns an empty list.
                 var lotes_tratamientosAux = db.V_LotesTratamientos.Where(sql, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                 ObjGlobal objGlobal = new ObjGlobal();
                 objGlobal.Serializa(lotes_tratamientosAux.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            var V_LotesTratamientosAux = aux.DeSerializa<V_LotesTratamientos>();
            return this.Existe(V_LotesTratamientosAux.Id);
        }
        /// <summary>
        /// FirstOrDefault tolerates duplicate Ids. When nothing matches, the reply carries no
        /// record and Estado keeps the value of a new ObjGlobal.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                V_LotesTratamientos V_LotesTratamientosAux = obj.DeSerializa<V_LotesTratamientos>();
                V_LotesTratamientos V_LotesTratamientos = db.V_LotesTratamientos.FirstOrDefault(e => e.Id == V_LotesTratamientosAux.Id);
                if (V_LotesTratamientos != null)
                {
                    objGlobal.Estado = true;
                     objGlobal.Serializa(V_LotesTratamientos);
                    return objGlobal;
                }
            }
            catch (Exception ex)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = ex.Message;
                objGlobal.Mensaje += ((ex.InnerException != null) && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                objGlobal.AddException(ex);
                return objGlobal;
            }
            return objGlobal;
        }
    }
}
