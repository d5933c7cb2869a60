/*
 * Serves rows of the V_Activos view through two listing paths. The first is GetWPages/GetWPag,
 * which page through the rows with a free-text LIKE search over about forty columns plus an
 * optional Entity SQL condition. The second is GetNumRegistrosFiltrado/GetPagFiltrado, which build
 * raw SQL from a BelteFen.FiltroBusquedaServicio using date bounds and an asset code.
 * GetPagFiltrado additionally limits results to a window of up to three months of Fecha_alta, and
 * FechaUltimaPagina moves that window back. GetActivosRelacionados reads the Activos table
 * directly for rows linked through Fk_activo_relacionado. All queries run on the lazily created db
 * context built from variablesConexion, and results are packed into ObjGlobal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.SqlTypes;
using System.Linq;
using Newtonsoft.Json;
using Globales;

namespace CalreNix
{
    public partial class V_ActivosRepository : Repository<V_Activos>
    {
        /// <summary>
        /// Holds the last DataManager handed out by the dataManager property.
        /// </summary>
        public DataManager _dataManager;
        
        /// <summary>
        /// Holds the context that the db property creates on first use.
        /// </summary>
        private Entities _db;
        
        /// <summary>
        /// Counts distinct asset codes that match the filter's date bounds and optional Activo
        /// code. It does not add the three-month window that GetPagFiltrado applies.
        /// </summary>
        public override int GetNumRegistrosFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                var parametros = new List<object>();
                System.Text.StringBuilder query = new System.Text.StringBuilder("SELECT COUNT (DISTINCT V_Activos.Codigo) as cuenta FROM V_Activos");
                query.Append(" WHERE 1=1");

                // Dates are written into the SQL text, and convert style 103 makes SQL Server read
                // them as day/month/year; only Activo is passed as a parameter.
                if (filtro.FechaInicio.IsDate())
                    query.Append(" AND V_Activos.fecha_alta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                if (filtro.FechaFin.IsDate())
                    query.Append(" AND V_Activos.fecha_alta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");
               
                if (filtro.Activo.HasValue())
                {
                    query.Append(" AND V_Activos.Codigo=@activo");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@activo", filtro.Activo));
                }

                // ExecuteStoreQuery maps the single cuenta column to int, and FirstOrDefault gives
                // 0 if no row comes back.
                ObjectResult<int> cu = db.ExecuteStoreQuery<int>(query.ToString(), parametros.ToArray());
                return cu.FirstOrDefault();
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        /// <summary>
        /// Returns one slice of filtered rows whose Fecha_alta falls in a window ending at fechamax
        /// and reaching back at most three months, on top of the FechaInicio/FechaFin and Activo
        /// conditions.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(BelteFen.FiltroBusquedaServicio filtro)
        {
            try
            {
                // fechamin starts at the smallest SQL datetime and stays there unless the window
                // step below moves it; fechamax is overwritten in both branches that follow.
                DateTime fechamin = SqlDateTime.MinValue.Value;
                DateTime fechamax = SqlDateTime.MinValue.Value;

                // When the caller sends the date of the previous slice, the new window ends one
                // day before it, so successive calls walk backwards through Fecha_alta.
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    DateTime fechaUltimaPag = filtro.FechaUltimaPagina.ToDateTime();

                    fechamax = fechaUltimaPag.AddDays(-1);
                }
                else
                {
                    // Without a previous slice, fechamax is the latest Fecha_alta, restricted to
                    // dates up to the end of FechaFin when one is given; if no row qualifies, Max
                    // yields null and DateTime.Now is used.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    fechamax = filtro.FechaFin.IsDate()
                        ? db.V_Activos.Select(x => x.Fecha_alta).Where(fecha => fecha <= fechaAux)
                            .Max(x => x)
                            .GetValueOrDefault(DateTime.Now) //si dan fecha de fin de filtro, el max de la fecha debe apuntar a esa fecha
                        : db.V_Activos.Select(x => x.Fecha_alta)
                            .Max(x => x)
                            .GetValueOrDefault(DateTime.Now);
                }

                // Clamps fechamax to FechaFin so the window never ends after the requested end
                // date.
                if (filtro.FechaFin.IsDate() && fechamax > filtro.FechaFin)
                {
                    fechamax = filtro.FechaFin.ToDateTime();
                }

                DateTime fechaPruebaFiltrado = fechamax;

                // The three-month step back is taken only when it stays above the smallest SQL
                // datetime, so the fechamin written into the query stays a valid datetime;
                // otherwise the window reaches back to that minimum.
                if (fechaPruebaFiltrado > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechamin = fechamax.AddMonths(-3);

                var parametros = new List<object>();
                // The selected columns are mapped onto V_Activos by name, and DISTINCT drops
                // duplicate rows.
                System.Text.StringBuilder query = new System.Text.StringBuilder("SELECT DISTINCT V_Activos.*  FROM V_Activos ");

                query.Append(" WHERE 1=1");

                if (filtro.FechaInicio.IsDate())
                    query.Append(" AND V_Activos.Fecha_alta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)");
                if (filtro.FechaFin.IsDate())
                    query.Append(" AND V_Activos.Fecha_alta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)");


                if (filtro.Activo.HasValue())
                {
                    query.Append(" AND V_Activos.Codigo=@activo");
                    parametros.Add(new System.Data.SqlClient.SqlParameter("@activo", filtro.Activo));
                }

                // Adds the window: rows from the start of fechamin's day through the end of
                // fechamax's day. For a fechamax in month M, this covers the same day of month M-3
                // through fechamax.
                query.Append(" AND V_Activos.Fecha_alta <= convert(datetime, '" + fechamax.FechaConHoraMaxima().ToString() + "', 103) AND V_Activos.Fecha_alta>=convert(datetime, '" + fechamin.FechaConHoraMinima().ToString() + "', 103)");

                ObjectResult<V_Activos> oq = db.ExecuteStoreQuery<V_Activos>(query.ToString(), parametros.ToArray());

                var xx = new Globales.ObjGlobal();

                xx.Serializa(oq.ToList());
                return xx;
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        /// <summary>
        /// Reads from the Activos table rather than the view, and maps each selected column by name
        /// onto EstandarDTO. A null Codigo is sent as an empty string, so the parameter always
        /// carries a value.
        /// </summary>
        public List<Globales.EstandarDTO> GetActivosRelacionados(string Codigo)
        {
            try
            {
                return db.ExecuteStoreQuery<Globales.EstandarDTO>("SELECT Codigo, Descripcion,Importe_maximo_subvencionable,porcentaje_subvencion FROM Activos WHERE Fk_activo_relacionado=@codigo", new System.Data.SqlClient.SqlParameter("@codigo", Codigo ?? string.Empty)).ToList();
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }
        /// <summary>
        /// Connection settings; the constructor replaces this default with the caller's instance,
        /// and db reads CadenaConexio from it.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public V_ActivosRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the base db member and builds an Entities from CadenaConexio on first read, then
        /// reuses that instance; the setter lets a caller supply a context instead.
        /// </summary>
        new public Entities db {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a fresh DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is not what the next read returns.
        /// </summary>
        public DataManager dataManager {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        
        /// <summary>
        /// Uses the base repository's ObjectSet, which uses the constructor's context rather than
        /// db; SingleOrDefault throws if a code appears in more than one row.
        /// </summary>
        public V_Activos GetById(string Codigo)
        {
            return ObjectSet.SingleOrDefault(e => e.Codigo== Codigo);
        }
        
        public bool Existe(string Codigo)
        {
            return db.V_Activos.SingleOrDefault(e => e.Codigo == Codigo) != null;
        }
        
        /// <summary>
        /// Builds the same kind of filter as the family repository, but the search text is matched
        /// against many more columns. For search "ab" with no sqlAnd, any row with "ab" anywhere in
        /// one of these columns counts; with neither argument, the filter is "1=1".
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (string.IsNullOrWhiteSpace(sqlWhere) == false)
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  it.Codigo LIKE @busqueda";
                    filtro += "  ||  it.Descripcion LIKE @busqueda";
                    filtro += "  ||  it.Fk_familia LIKE @busqueda";
                    filtro += "  ||  it.Desc_familia LIKE @busqueda";
                    filtro += "  ||  it.Serie_doc LIKE @busqueda";
                    filtro += "  ||  it.Num_doc LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_activo LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_amort_acumulada LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_dotacion_amort LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_beneficio_amort LIKE @busqueda";
                    // Non-text columns are cast to System.String so that LIKE can match their
                    // digits, for example a Vida_util of 120 matches search "12".
                    filtro += "  ||  CAST( it.Vida_util AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Observaciones LIKE @busqueda";
                    filtro += "  ||  it.Tags LIKE @busqueda";
                    filtro += "  ||  it.Codigo_isin LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_persona LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_serie_libro LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_activo LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_amort_acumulada LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_dotacion_amort LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_beneficio_amort LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo LIKE @busqueda";
                    filtro += "  ||  it.Desc_divisa LIKE @busqueda";
                    filtro += "  ||  it.Desc_empresa LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo_mobiliario LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo_inmobiliario LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_calculo LIKE @busqueda";
                    filtro += "  ||  it.Fk_activo_relacionado LIKE @busqueda";
                    filtro += "  ||  it.Id_activo_destino_subvencion LIKE @busqueda";
                    filtro += "  ||  it.DescActivoDestinoSubvencion LIKE @busqueda";
                    filtro += "  ||  it.Entidad_ordenante_subvencion LIKE @busqueda";
                    filtro += "  ||  it.DescEntidadOrdenanteSubvencion LIKE @busqueda";
                    filtro += "  ||  it.Usuario_creacion LIKE @busqueda";
                    filtro += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "))";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }

                // Counts with exactly the filter and parameter that GetWPag uses, so the page
                // count matches the pages it serves.
                int registros = db.V_Activos.Where(filtro, parametros.ToArray()).Count();

                // Rounds up: 41 rows with a page size of 20 give 41 / 20 + 1 = 3 pages, while 40
                // rows give exactly 2.
                return (registros % Globales.VariablesGlobales.TAMAÑO_PAG == 0)
                    ? (registros / Globales.VariablesGlobales.TAMAÑO_PAG)
                    : (registros / Globales.VariablesGlobales.TAMAÑO_PAG + 1);
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from 0, of rows matching the same filter as GetWPages.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string filtro = "";
            var parametros = new List<ObjectParameter>();
            try
            {
                if (string.IsNullOrWhiteSpace(sqlWhere) == false)
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + " AND (";
                    filtro += "  it.Codigo LIKE @busqueda";
                    filtro += "  ||  it.Descripcion LIKE @busqueda";
                    filtro += "  ||  it.Fk_familia LIKE @busqueda";
                    filtro += "  ||  it.Desc_familia LIKE @busqueda";
                    filtro += "  ||  it.Serie_doc LIKE @busqueda";
                    filtro += "  ||  it.Num_doc LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_activo LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_amort_acumulada LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_dotacion_amort LIKE @busqueda";
                    filtro += "  ||  it.Cuenta_beneficio_amort LIKE @busqueda";
                    filtro += "  ||  CAST( it.Vida_util AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Observaciones LIKE @busqueda";
                    filtro += "  ||  it.Tags LIKE @busqueda";
                    filtro += "  ||  it.Codigo_isin LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_divisa_origen AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_persona LIKE @busqueda";
                    filtro += "  ||  CAST( it.Numero_vencimientos AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.Fk_serie_libro LIKE @busqueda";
                    filtro += "  ||  CAST( it.Fk_numero_libro AS System.String) LIKE @busqueda";
                    filtro += "  ||  it.NombreCompleto LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_activo LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_amort_acumulada LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_dotacion_amort LIKE @busqueda";
                    filtro += "  ||  it.Desc_cc_beneficio_amort LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo LIKE @busqueda";
                    filtro += "  ||  it.Desc_divisa LIKE @busqueda";
                    filtro += "  ||  it.Desc_empresa LIKE @busqueda";
                    filtro += "  ||  it.Desc_centro LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo_mobiliario LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_activo_inmobiliario LIKE @busqueda";
                    filtro += "  ||  it.Desc_tipo_calculo LIKE @busqueda";
                    filtro += "  ||  it.Fk_activo_relacionado LIKE @busqueda";
                    filtro += "  ||  it.Id_activo_destino_subvencion LIKE @busqueda";
                    filtro += "  ||  it.DescActivoDestinoSubvencion LIKE @busqueda";
                    filtro += "  ||  it.Entidad_ordenante_subvencion LIKE @busqueda";
                    filtro += "  ||  it.DescEntidadOrdenanteSubvencion LIKE @busqueda";
                    filtro += "  ||  it.Usuario_creacion LIKE @busqueda";
                    filtro += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "))";
                }
                else
                {
                    if (string.IsNullOrWhiteSpace(sqlAnd) == false)
                        filtro += "(it." + sqlAnd + ")";
                    else
                        filtro = "1=1";
                }

                // Rows are ordered by Codigo before Skip and Take, so page n holds the rows at
                // positions n*size up to (n+1)*size-1 in that order.
                var groups = db.V_Activos
                    .Where(filtro, parametros.ToArray()).OrderBy("it.Codigo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                var xx = new Globales.ObjGlobal();
                xx.Serializa(groups.ToList());
                return xx;
            }
            catch (Exception exa)
            {
                throw exa;
            }
        }

        /// <summary>
        /// Unpacks the record the caller sent and checks only its Codigo against the view.
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            V_Activos V_Activos = aux.DeSerializa<V_Activos>();
            return Existe(V_Activos.Codigo);
        }

        /// <summary>
        /// Estado becomes true only when a row with the sent Codigo exists; otherwise the new
        /// ObjGlobal comes back with nothing serialized.
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            var ret = new Globales.ObjGlobal();
            try
            {
                V_Activos V_Activos = obj.DeSerializa<V_Activos>();

                var item = db.V_Activos
                    .FirstOrDefault(e => (e.Codigo == V_Activos.Codigo));

                if (item != null)
                {
                    ret.Estado = true;
                    ret.Serializa(item);
                    return ret;
                }
            }
            catch (Exception exa)
            {
                // Errors are returned in the result rather than thrown, with the inner exception
                // message, if any, appended after "\r".
                ret.Estado = false;
                ret.Mensaje = exa.Message;
                ret.Mensaje += (exa.InnerException == null || exa.InnerException.Message == null) ? string.Empty : "\r" + exa.InnerException.Message;
                ret.AddException(exa);
                return ret;
            }
            return ret;
        }
    }
}
