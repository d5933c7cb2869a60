/*
 * Reads the V_CalidadLineas view in three ways. The first is filter-driven raw SQL:
 * GetNumRegistrosFiltrado counts matching rows, and GetPagFiltrado returns a window of at most
 * three months of them. The second is a free-text search written as an Entity SQL predicate:
 * GetWPages gives the page count and GetWPag gives one page. The third is lookup by Id. Most
 * queries run through the db property, which builds an Entities context from the connection string
 * the constructor stores. Results travel back packed into an ObjGlobal. Some methods rethrow
 * errors, while others report them in the ObjGlobal's Estado and Mensaje.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Linq;
using System.Data.Objects;
using System.Linq.Expressions;
using Globales;
using BelteFen;

namespace CalreNix
{
    public class V_CalidadLineasRepository : Repository<V_CalidadLineas>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context. The db getter creates it on first read and reuses it afterwards.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Builds a COUNT query over the view from the filter. Each criterion that is present adds
        /// one AND clause. Text criteria go in as SqlParameters, while numeric and date criteria
        /// are written into the SQL text.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<SqlParameter> parametros = new List<SqlParameter>();
                // Starting with "1=1" lets every optional clause begin with " AND " whether or not
                // an earlier clause was added.
                string SqlAux = "SELECT COUNT(Id) as cuenta FROM V_CalidadLineas WHERE 1=1";

                // The start date is widened to the start of its day, and the end date below to the
                // end of its day. SQL Server converts the text with style 103, which is
                // dd/mm/yyyy, so the string form must be day-first for it to parse correctly.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    SqlAux += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    SqlAux += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                // Centro is a nullable number and is appended as a literal, not as a parameter.
                if (filtro.Centro.HasValue)
                {
                    SqlAux += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                // SerieCalidad is skipped when it is whitespace-only, while the other text filters
                // are skipped only when null or empty.
                if (!string.IsNullOrWhiteSpace(filtro.SerieCalidad))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_serie=@serieCalidad";
                    parametros.Add(new SqlParameter("@serieCalidad", filtro.SerieCalidad));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Lote))
                {
                    SqlAux += " AND V_CalidadLineas.Lote=@lote";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // Here Almacen matches only Fk_almacen. GetPagFiltrado also matches
                // Fk_almacen_linea, so with this filter set the two methods count different row
                // sets.
                if (!string.IsNullOrEmpty(filtro.Almacen))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_almacen=@almacen";
                    parametros.Add(new SqlParameter("@almacen", filtro.Almacen));
                }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    SqlAux += " AND V_CalidadLineas.SerieTipoDoc=@serieTipoDoc";
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                if (!string.IsNullOrEmpty(filtro.SerieGeneral))
                {
                    SqlAux += " AND V_CalidadLineas.SerieTipoMov=@serieGeneral";
                    parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
                }
                // Numero is used only when it is positive, so zero means no filter. It is compared
                // as a quoted literal against NumeroMov.
                if (filtro.Numero > 0)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.NumeroMov='{0}'", filtro.Numero);
                }
                if (filtro.NumeroLinea.HasValue)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.num_linea_doc='{0}'", filtro.NumeroLinea);
                }
                // ParametroAnalisis is written unquoted, unlike the quoted NumeroMov and
                // num_linea_doc values above.
                if (filtro.ParametroAnalisis.HasValue)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.Fk_parametro={0}", filtro.ParametroAnalisis);
                }
                // COUNT always returns exactly one row, so FirstOrDefault yields the count, which
                // is 0 when nothing matches.
                return this.db.ExecuteStoreQuery<int>(SqlAux, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Here a page is a date window, not a fixed number of rows. Rows are returned from up to
        /// three months ending at fechaFin, on top of the usual filters. The caller moves to older
        /// data by passing the previous window's start in FechaUltimaPagina.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both bounds default to SqlDateTime.MinValue, the earliest value SQL Server
                // datetime accepts, so the window clause stays valid even if neither bound is
                // moved.
                var fechaIni = SqlDateTime.MinValue.Value;
                var fechaFin = SqlDateTime.MinValue.Value;

                // When a previous page exists, the new window ends the day before it. For example,
                // a FechaUltimaPagina of day D gives fechaFin = D - 1, so the pages do not
                // overlap.
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    fechaFin = filtro.FechaUltimaPagina.ToDateTime();
                    fechaFin = fechaFin.AddDays(-1);
                }
                else
                {
                    // On the first page the window ends at the latest Fecha_hora in the view that
                    // is not after the end of FechaFin's day. With no FechaFin, it ends at the
                    // overall latest Fecha_hora. Casting to DateTime? makes Max return null
                    // instead of throwing on an empty set.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.V_CalidadLineas.Select(x => (DateTime?)x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.V_CalidadLineas.Select(x => (DateTime?)x.Fecha_hora).Max(x => x);
                    
                    // When the view has no qualifying rows, the window falls back to the current
                    // time.
                    fechaFin = fechaAux ?? DateTime.Now;
                }

                // The window end never goes past the user's FechaFin.
                if (Funciones.IsDate(filtro.FechaFin) && fechaFin > filtro.FechaFin)
                    fechaFin = filtro.FechaFin.ToDateTime();
                // The start moves back three months only when that stays above
                // SqlDateTime.MinValue. For example, fechaFin = day D gives fechaIni = D minus
                // three months; otherwise the start stays at the minimum.
                if (fechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaIni = fechaFin.AddMonths(-3);

                List<SqlParameter> parametros = new List<SqlParameter>();
                string SqlAux = "SELECT *  FROM V_CalidadLineas WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    SqlAux += " AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio).ToString() + "', 103)";
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    SqlAux += " AND Fecha_hora<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin).ToString() + "', 103)";
                }
                if (filtro.Centro.HasValue)
                {
                    SqlAux += " AND Fk_centro=" + filtro.Centro.ToString();
                }
                if (!string.IsNullOrWhiteSpace(filtro.SerieCalidad))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_serie=@serieCalidad";
                    parametros.Add(new SqlParameter("@serieCalidad", filtro.SerieCalidad));
                }
                if (!string.IsNullOrEmpty(filtro.Articulo))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!string.IsNullOrEmpty(filtro.Lote))
                {
                    SqlAux += " AND V_CalidadLineas.Lote=@lote";
                    parametros.Add(new SqlParameter("@lote", filtro.Lote));
                }
                if (!string.IsNullOrEmpty(filtro.Persona))
                {
                    SqlAux += " AND V_CalidadLineas.Fk_persona=@persona";
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                if (!string.IsNullOrEmpty(filtro.Almacen))
                {
                    // Unlike the count query, the warehouse matches either the header's Fk_almacen
                    // or the line's Fk_almacen_linea. The single @almacen parameter serves both
                    // comparisons.
                    SqlAux += " AND (V_CalidadLineas.Fk_almacen=@almacen or V_CalidadLineas.Fk_almacen_linea=@almacen)";
                    parametros.Add(new SqlParameter("@almacen", filtro.Almacen));
                }
                if (!string.IsNullOrEmpty(filtro.SerieTipoDoc))
                {
                    SqlAux += " AND V_CalidadLineas.SerieTipoDoc=@serieTipoDoc";
                    parametros.Add(new SqlParameter("@serieTipoDoc", filtro.SerieTipoDoc));
                }
                if (!string.IsNullOrEmpty(filtro.SerieGeneral))
                {
                    SqlAux += " AND V_CalidadLineas.SerieTipoMov=@serieGeneral";
                    parametros.Add(new SqlParameter("@serieGeneral", filtro.SerieGeneral));
                }
                if (filtro.Numero > 0)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.NumeroMov='{0}'", filtro.Numero);
                }
                if (filtro.NumeroLinea.HasValue)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.num_linea_doc='{0}'", filtro.NumeroLinea);
                }
                if (filtro.ParametroAnalisis.HasValue)
                {
                    SqlAux += string.Format(" AND V_CalidadLineas.Fk_parametro={0}", filtro.ParametroAnalisis);
                }

                // The window clause is ANDed with the filter's own date clauses, so a row must
                // fall inside both. The end is widened to the end of its day and the start to the
                // start of its day.
                SqlAux += " AND Fecha_hora <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaFin) + "', 103) AND Fecha_hora>=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaIni) + "', 103)";

                // Newest rows come first. Fk_serie and Numero break ties between rows that share a
                // timestamp.
                SqlAux += " ORDER BY Fecha_hora DESC,Fk_serie DESC,Numero DESC";

                var DTOs = this.db.ExecuteStoreQuery<V_CalidadLineas>(SqlAux, parametros.ToArray());

                ObjGlobal objGlobal = new ObjGlobal();
                // ToList runs the query before serializing. Estado is left unset on this success
                // path.
                objGlobal.Serializa(DTOs.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Returns the rows whose Fecha falls on today's date, newest first. Because desde and
        /// hasta are both today at midnight, only a Fecha equal to today's date with no time part
        /// matches. Errors are reported in the ObjGlobal with Estado false instead of being thrown.
        /// </summary>
        public ObjGlobal GetColLastAna()
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                DateTime desde = DateTime.Now.Date;
                DateTime hasta = DateTime.Now.Date;
                var lista = db.V_CalidadLineas.Where(x => x.Fecha >= desde && x.Fecha <= hasta).OrderByDescending(x => x.Fecha_hora).ToList();
                aux.Estado = true;
                aux.Serializa(lista);
                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException == null ? ex.Message : ex.Message + "\r" + ex.InnerException.Message;
                // Attaches the exception object so the caller receives more than the message text.
                aux.AddException(ex);
                return aux;
            }
        }
        /// <summary>
        /// Replaced by the constructor's argument. The db and dataManager getters read its
        /// connection data.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base repository keeps the passed context, which GetById queries through ObjectSet.
        /// The other methods use db, a separate Entities built from aux.CadenaConexio.
        /// </summary>
        public V_CalidadLineasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Lazily builds the context on first read and caches it in _db. Assigning a context
        /// through the setter makes every later db query use that one instead.
        /// </summary>
        public Entities db
        {
            get
            {
                if (this._db != null)
                {
                    return this._db;
                }
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }
        /// <summary>
        /// The getter builds a new DataManager on every read and overwrites _dataManager, so a
        /// value assigned through the setter is replaced on the next read.
        /// </summary>
        public DataManager dataManager { get { return this._dataManager = new DataManager(variablesConexion); } set { this._dataManager = value; } }
        /// <summary>
        /// Queries the base repository's ObjectSet, not db. SingleOrDefault returns null when no
        /// row has the Id and throws if more than one does.
        /// </summary>
        public V_CalidadLineas GetById
        (Guid Id)
        {
            return
            ObjectSet.SingleOrDefault(e => e.Id == Id
                                          );
        }
        /// <summary>
        /// Checks through db. It has the same single-match rule as GetById, so duplicate Ids make
        /// it throw instead of returning true.
        /// </summary>
        public bool Existe
        (Guid Id) { return db.V_CalidadLineas.SingleOrDefault
            (e => e.Id == Id
            ) != null; }

        private static ObjectParameter[] ParametrosBusqueda(string sqlWhere)
        {
            if (string.IsNullOrWhiteSpace(sqlWhere))
                return new ObjectParameter[0];
            return new[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
        }

        /// <summary>
        /// Builds an Entity SQL predicate over the alias "it", then returns the number of pages.
        /// sqlAnd is a raw predicate fragment that gets the "it." prefix, and sqlWhere is a term
        /// searched across many columns. With both present, the result is "(it.&lt;sqlAnd&gt; AND
        /// (&lt;OR chain&gt;))". With only the term, it is the OR chain; with only sqlAnd, it is
        /// "(it.&lt;sqlAnd&gt;)"; with neither, it is "1=1".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string Where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";
                    Where += "it.Fk_almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo LIKE @busqueda";
                    Where += "  ||  it.Fk_serie LIKE @busqueda";
                    // "||" is logical OR in Entity SQL. Numeric and Guid columns are cast to
                    // String so that LIKE can test them against the same pattern as the text
                    // columns.
                    Where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_parametro LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  it.Valor LIKE @busqueda";
                    Where += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    Where += "  ||  it.ValorFormateado LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote LIKE @busqueda";
                    Where += "  ||  it.Desc_serie LIKE @busqueda";
                    Where += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    Where += "  ||  it.SerieTipoMov LIKE @busqueda";
                    Where += "  ||  CAST( it.NumeroMov AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.Desc_persona LIKE @busqueda";
                    Where += "  ||  it.Usuario LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_seccion LIKE @busqueda";
                    Where += "  ||  it.Fk_plantilla LIKE @busqueda";
                    Where += "  ||  it.Desc_plantilla LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_id_plantilla_calidad_lineas AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_ampliada LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_linea LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_linea LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_linea LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen_linea LIKE @busqueda";
                    Where += "  ||  CAST( it.num_linea_doc AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.id_linea_doc AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Nombre_grupo LIKE @busqueda";
                    Where += "  ||  it.Hora LIKE @busqueda";
                    Where += "  ||  it.Desc_unidad LIKE @busqueda";
                    Where += "  ||  it.Desc_breve_unidad LIKE @busqueda";
                    Where += "  ||  it.Valor_por_defecto LIKE @busqueda";
                    Where += "  ||  it.Codigo_secundario LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Fk_color LIKE @busqueda";
                    Where += "  ||  it.Desc_color LIKE @busqueda";
                    Where += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    Where += "  ||  it.Tipo_almacen_analitico LIKE @busqueda";
                    Where += "  ||  it.Obs_calidad_linea LIKE @busqueda";
                    Where += "  ||  it.Conformidad_descripcion LIKE @busqueda";
                    Where += "  ||  it.Serie_doc_ext LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Codigo_persona_doc_ext LIKE @busqueda";
                    Where += "  ||  it.Fk_tercero LIKE @busqueda";
                    Where += "  ||  it.Desc_tercero LIKE @busqueda";
                    Where += "  ||  it.DescValorOpcion LIKE @busqueda";

                    // Closes both parentheses opened above, but only when sqlAnd opened them.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";
                int count = db.V_CalidadLineas.Where(Where, ParametrosBusqueda(sqlWhere)).Count();
                // Ceiling division by the page size. With a size of 20, a count of 45 gives 2 with
                // remainder 5, so 3 pages; 40 gives exactly 2; 0 gives 0 pages.
                return count % VariablesGlobales.TAMAÑO_PAG == 0 ? count / VariablesGlobales.TAMAÑO_PAG : (count / VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Uses the same predicate rules as GetWPages, so the page count and the pages agree. It
        /// must be kept identical to that method's column list when either one changes.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string Where = "";
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "(it." + sqlAnd + " AND (";
                    Where += "it.Fk_almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo LIKE @busqueda";
                    Where += "  ||  it.Fk_serie LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Id AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_parametro AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_parametro LIKE @busqueda";
                    Where += "  ||  it.Observaciones LIKE @busqueda";
                    Where += "  ||  it.Valor LIKE @busqueda";
                    Where += "  ||  CAST( it.Orden AS System.String) LIKE @busqueda";
                    Where += "  ||  it.ValorFormateado LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_cabecera AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote LIKE @busqueda";
                    Where += "  ||  it.Desc_serie LIKE @busqueda";
                    Where += "  ||  it.SerieTipoDoc LIKE @busqueda";
                    Where += "  ||  it.SerieTipoMov LIKE @busqueda";
                    Where += "  ||  CAST( it.NumeroMov AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen LIKE @busqueda";
                    Where += "  ||  it.Fk_persona LIKE @busqueda";
                    Where += "  ||  it.Desc_persona LIKE @busqueda";
                    Where += "  ||  it.Usuario LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_seccion AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_seccion LIKE @busqueda";
                    Where += "  ||  it.Fk_plantilla LIKE @busqueda";
                    Where += "  ||  it.Desc_plantilla LIKE @busqueda";
                    Where += "  ||  CAST( it.Fk_id_plantilla_calidad_lineas AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Desc_ampliada LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_linea LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_linea LIKE @busqueda";
                    Where += "  ||  it.Fk_almacen_linea LIKE @busqueda";
                    Where += "  ||  it.Desc_almacen_linea LIKE @busqueda";
                    Where += "  ||  CAST( it.num_linea_doc AS System.String) LIKE @busqueda";
                    Where += "  ||  CAST( it.id_linea_doc AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Nombre_grupo LIKE @busqueda";
                    Where += "  ||  it.Hora LIKE @busqueda";
                    Where += "  ||  it.Desc_unidad LIKE @busqueda";
                    Where += "  ||  it.Desc_breve_unidad LIKE @busqueda";
                    Where += "  ||  it.Valor_por_defecto LIKE @busqueda";
                    Where += "  ||  it.Codigo_secundario LIKE @busqueda";
                    Where += "  ||  it.Fk_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Desc_articulo_agrupacion LIKE @busqueda";
                    Where += "  ||  it.Fk_color LIKE @busqueda";
                    Where += "  ||  it.Desc_color LIKE @busqueda";
                    Where += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    Where += "  ||  it.Tipo_almacen_analitico LIKE @busqueda";
                    Where += "  ||  it.Obs_calidad_linea LIKE @busqueda";
                    Where += "  ||  it.Conformidad_descripcion LIKE @busqueda";
                    Where += "  ||  it.Serie_doc_ext LIKE @busqueda";
                    Where += "  ||  CAST( it.Numero_doc_ext AS System.String) LIKE @busqueda";
                    Where += "  ||  it.Codigo_persona_doc_ext LIKE @busqueda";
                    Where += "  ||  it.Fk_tercero LIKE @busqueda";
                    Where += "  ||  it.Desc_tercero LIKE @busqueda";
                    Where += "  ||  it.DescValorOpcion LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        Where += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    Where += "(it." + sqlAnd + ")";
                else
                    Where = "1=1";
                // Pages are zero-based. With a page size of 20, nPag = 2 skips 40 rows and returns
                // rows 41 to 60. Ordering by Id gives Skip a stable order, so pages neither
                // overlap nor miss rows between calls.
                var qry = db.V_CalidadLineas.Where(Where, ParametrosBusqueda(sqlWhere)).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(qry.ToList());
                return aux;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            // Only the Id of the deserialized object is used, and the lookup goes through Existe.
            V_CalidadLineas obj = aux.DeSerializa<V_CalidadLineas>();
            return Existe(obj.Id);
        }
        /// <summary>
        /// Deserializes the request to get the Id and looks it up in db. A hit returns Estado true
        /// with the row serialized. A failure returns Estado false with the message, any inner
        /// message and the exception attached.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aux = new ObjGlobal();
            try
            {
                V_CalidadLineas V_CalidadLineas = obj.DeSerializa<V_CalidadLineas>();
                V_CalidadLineas aux1 = db.V_CalidadLineas.FirstOrDefault(e => e.Id == V_CalidadLineas.Id);
                if (aux1 != null)
                {
                    aux.Estado = true;
                    aux.Serializa(aux1);
                    return aux;
                }
            }
            catch (Exception err)
            {
                aux.Estado = false;
                aux.Mensaje = err.Message;
                // The inner message is appended after a carriage return only when one exists.
                aux.Mensaje += err.InnerException != null && err.InnerException.Message != null ? "\r" + err.InnerException.Message : string.Empty;
                aux.AddException(err);
                return aux;
            }
            // Reached when no row has the Id: an empty ObjGlobal comes back, with Estado left at
            // its default.
            return aux;
        }
    }
}
