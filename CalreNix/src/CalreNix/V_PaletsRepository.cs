/*
 * Reads pallet rows from the V_Palets view for counting, paging, free-text search and lookup by
 * SSCC. Results go back to callers wrapped in ObjGlobal through Serializa. There are two query
 * styles. GetNumRegistrosFiltrado and GetPagFiltrado build store SQL text with date, centre and
 * article conditions, while GetWPages and GetWPag build an Entity SQL predicate over "it" with a
 * @busqueda LIKE parameter. The db property opens its own Entities context from variablesConexion,
 * so the constructor's VariablesServicio must carry the connection string before the first query
 * that uses db.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Dynamic;
using System.Linq;
using System.Text;

namespace CalreNix 
{
    public class V_PaletsRepository : Repository<V_Palets>
    {
        /// <summary>
        /// Holds the last DataManager built or assigned; the dataManager getter overwrites it on
        /// every read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cache behind the db property; it stays null until db is first read or assigned.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Counts distinct SSCC values in the view that match the optional dates, centre and
        /// article in the filter; a filter with none of these counts every distinct SSCC.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                StringBuilder sql = new StringBuilder();
                List<object> parametros = new List<object>();
                sql.Append("SELECT  COUNT(DISTINCT sscc) as cuenta FROM V_Palets ");
                // The always-true condition lets every optional filter below start with " AND"
                // whether or not an earlier one was added.
                sql.Append(" WHERE 1=1");
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    // The date is written as text and read back by SQL Server with style 103,
                    // day/month/year, so the text from ToString has to be in that order.
                    sql.Append(" AND V_Palets.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)");
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql.Append(" AND V_Palets.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)");
                }
                if (filtro.Centro != null)
                {
                    sql.Append(" AND V_Palets.Fk_centro=" + filtro.Centro.ToString());
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    // {0} is the placeholder ExecuteStoreQuery fills from parametros; the article
                    // is the only value passed this way, so it is always index 0.
                    sql.Append(" AND V_Palets.Fk_articulo={0}");
                    parametros.Add(filtro.Articulo);
                }
                // COUNT returns one row even when nothing matches, so the result is 0 rather than
                // an empty sequence.
                return db.ExecuteStoreQuery<int>(sql.ToString(), parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the rows inside a window of up to three months that ends at fechaHasta,
        /// intersected with the filter's own bounds, instead of a fixed-size page.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds start at the smallest datetime SQL Server accepts; fechaDesde keeps
                // this value unless the three-month step below moves it.
                DateTime fechaDesde = SqlDateTime.MinValue.Value;
                DateTime fechaHasta = SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // With a FechaUltimaPagina the window ends one day earlier: for example, 15/03
                    // gives a fechaHasta of 14/03.
                    fechaHasta = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    fechaHasta = fechaHasta.AddDays(-1);
                }
                else
                {
                    DateTime? fechaAux = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    // With no FechaUltimaPagina the window ends at the latest Fecha_hora in the
                    // view, taken among rows up to the end of FechaFin when that is a date. If the
                    // view has no such rows, Max gives null and DateTime.Now is used.
                    fechaHasta = ((Funciones.IsDate(filtro.FechaFin)) ? db.V_Palets.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_Palets.Select(x => x.Fecha_hora).Max(x => x)) ?? DateTime.Now;
                }
                // Keeps the window from reaching past the requested end date.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin)
                {
                    fechaHasta = Extensores.ToDateTime(filtro.FechaFin);
                }
                // When this test fails, fechaDesde stays at the SQL minimum, so the window covers
                // everything up to fechaHasta.
                if (fechaHasta > SqlDateTime.MinValue.Value.AddMonths(3)) //ASi evitamos un error(y rango fechas mal elegido)
                {
                    fechaDesde = fechaHasta.AddMonths(-3);
                }
                List<object> parametros = new List<object>();
                string sql = "SELECT DISTINCT V_Palets.*  FROM V_Palets ";
                sql += " WHERE 1=1";
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sql += " AND V_Palets.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    sql += " AND V_Palets.Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro != null)
                {
                    sql += " AND V_Palets.Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    sql += " AND V_Palets.Fk_articulo={0}";
                    parametros.Add(filtro.Articulo);
                }
                // Adds the window bounds on top of the filter bounds, so a row must satisfy both.
                // For example, FechaInicio 01/01 and a window from 14/12 to 14/03 return rows from
                // 01/01 to 14/03.
                sql += " AND V_Palets.Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta).ToString() + "', 103) AND V_Palets.Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde).ToString() + "', 103)";
                // DISTINCT drops rows that repeat in every column of the view.
                var data = db.ExecuteStoreQuery<V_Palets>(sql, parametros.ToArray());
                ObjGlobal aux = new ObjGlobal();
                // The query runs here, when the results are materialised into the list.
                List<V_Palets> LST = data.ToList();
                aux.Serializa(LST);
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Starts as an empty VariablesServicio; the constructor replaces it with the caller's
        /// instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();


        #region Constructores
        /// <summary>
        /// The context given to the base class backs ObjectSet, used by GetById. Every other query
        /// goes through db, a separate Entities built from aux.CadenaConexio.
        /// </summary>
        public V_PaletsRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        #endregion
        #region Propiedades
        /// <summary>
        /// Creates the Entities context on first read and reuses it afterwards; assigning a value
        /// replaces the cached context.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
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
                // A new DataManager is built on every read, so a value assigned through the setter
                // is not returned by the next read.
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;
            }
            set
            {
                _dataManager = value;
            }
        }
        #endregion
        #region Métodos

        /// <summary>
        /// SingleOrDefault returns null when no row has this SSCC and throws when more than one
        /// does.
        /// </summary>
        public V_Palets GetById(string SSCC)
        {
            return ObjectSet.SingleOrDefault(e => e.SSCC == SSCC);
        }


        /// <summary>
        /// Same lookup as GetById but through db; it also throws if the SSCC appears more than
        /// once.
        /// </summary>
        public bool Existe(string SSCC)
        {
            return db.V_Palets.SingleOrDefault(e => e.SSCC == SSCC) != null;
        }

        /// <summary>
        /// Returns how many pages the search matches. The predicate is built for four cases. With a
        /// search term and sqlAnd it is "(it.&lt;sqlAnd&gt; AND (&lt;LIKE chain&gt;))", and with a
        /// term only it is the bare LIKE chain. With sqlAnd only it is "(it.&lt;sqlAnd&gt;)", and
        /// with neither it is "1=1". sqlAnd is prefixed with "it.", so it must begin with a
        /// property name.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + " AND (";
                    sql += "  it.SSCC LIKE @busqueda";
                    sql += "  ||  it.GTIN14 LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo LIKE @busqueda";
                    // Numeric columns are cast to text so that LIKE can match digits typed in the
                    // search term.
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_centro LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Unidades_por_caja AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_sscc LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_sscc_texto LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_2 LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_2_texto LIKE @busqueda";
                    sql += "  ||  it.Entrada_SerieTipoDoc LIKE @busqueda";
                    sql += "  ||  it.Entrada_Serie LIKE @busqueda";
                    sql += "  ||  CAST( it.Entrada_Numero AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Salida_SerieTipoDoc LIKE @busqueda";
                    sql += "  ||  it.Salida_Serie LIKE @busqueda";
                    sql += "  ||  CAST( it.Salida_Numero AS System.String) LIKE @busqueda";
                    sql += "  ||  it.GTIN13 LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Tipo_seccion LIKE @busqueda";
                    sql += "  ||  it.Desc_tipo_seccion LIKE @busqueda";
                    sql += "  ||  it.Fk_envase LIKE @busqueda";
                    sql += "  ||  it.Desc_envase LIKE @busqueda";
                    sql += "  ||  CAST( it.Entrada_linea AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Ref_cliente LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Nombre_empresa LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + ")";
                    else
                        sql = "1=1";
                }

                // The term is wrapped in % for a substring match. With no term no parameter is
                // passed, and the predicate then contains no @busqueda.
                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                var numRes = db.V_Palets.Where(sql, parametros).Count();
                // Rounds up to whole pages: with a page size of 10, 25 matches give 25 / 10 = 2
                // with remainder 5, so 3 pages; 0 matches give 0 pages.
                return ((numRes % VariablesGlobales.TAMAÑO_PAG) == 0) ? (numRes / VariablesGlobales.TAMAÑO_PAG) : ((numRes / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns one page of the same search as GetWPages. nPag counts from zero.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sql = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                     if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + " AND (";
                    sql += "  it.SSCC LIKE @busqueda";
                    sql += "  ||  it.GTIN14 LIKE @busqueda";
                    sql += "  ||  it.Fk_articulo LIKE @busqueda";
                    sql += "  ||  it.Desc_articulo LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Desc_centro LIKE @busqueda";
                    sql += "  ||  it.Fk_almacen LIKE @busqueda";
                    sql += "  ||  it.Desc_almacen LIKE @busqueda";
                    sql += "  ||  it.Lote LIKE @busqueda";
                    sql += "  ||  CAST( it.Cajas_por_palet AS System.String) LIKE @busqueda";
                    sql += "  ||  CAST( it.Unidades_por_caja AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_sscc LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_sscc_texto LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_2 LIKE @busqueda";
                    sql += "  ||  it.Codigo_barras_2_texto LIKE @busqueda";
                    sql += "  ||  it.Entrada_SerieTipoDoc LIKE @busqueda";
                    sql += "  ||  it.Entrada_Serie LIKE @busqueda";
                    sql += "  ||  CAST( it.Entrada_Numero AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Salida_SerieTipoDoc LIKE @busqueda";
                    sql += "  ||  it.Salida_Serie LIKE @busqueda";
                    sql += "  ||  CAST( it.Salida_Numero AS System.String) LIKE @busqueda";
                    sql += "  ||  it.GTIN13 LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_cierre AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Tipo_seccion LIKE @busqueda";
                    sql += "  ||  it.Desc_tipo_seccion LIKE @busqueda";
                    sql += "  ||  it.Fk_envase LIKE @busqueda";
                    sql += "  ||  it.Desc_envase LIKE @busqueda";
                    sql += "  ||  CAST( it.Entrada_linea AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Ref_cliente LIKE @busqueda";
                    sql += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    sql += "  ||  it.Nombre_empresa LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "))";
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sql += "(it." + sqlAnd + ")";
                    else
                        sql = "1=1";
                }

                ObjectParameter[] parametros = string.IsNullOrWhiteSpace(sqlWhere) ? new ObjectParameter[0] : new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                // LINQ to Entities only accepts Skip on sorted input, so ordering by SSCC is
                // required; it also keeps pages consistent between calls. With a page size of 10,
                // nPag 2 skips 20 rows and returns rows 21 to 30.
                IQueryable<V_Palets> data = db.V_Palets.Where(sql, parametros).OrderBy("it.SSCC").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(data.ToList());
                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region MetodosGlobales
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the SSCC of the deserialised object is used for the check.
            V_Palets centro = aux.DeSerializa<V_Palets>();

            return Existe(centro.SSCC);
        }

        /// <summary>
        /// Returns the row with the same SSCC, serialised and with Estado true. When no row
        /// matches, the returned ObjGlobal has no payload and an Estado this method never sets.
        /// Exceptions are not thrown; they are reported in Estado, Mensaje and AddException.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_Palets centro_ = obj.DeSerializa<V_Palets>();
                V_Palets centro = db.V_Palets.FirstOrDefault(e => e.SSCC == centro_.SSCC);
                if (centro != null)
                {
                    aux.Estado = true;
                    aux.Serializa(centro);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The inner exception's message, when there is one, is appended to Mensaje after a
                // carriage return.
                aux.Mensaje += (ex.InnerException != null && (ex.InnerException.Message != null)) ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }

        #endregion
    }
}
