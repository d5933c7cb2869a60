/*
 * Reads purchase delivery notes from the V_AlbaranesCompra view, keyed by Serie and Numero, for a
 * repository base class. Filtered counts and date-windowed pages are built as raw SQL strings and
 * run through db.ExecuteStoreQuery. Free-text paging instead builds an Entity SQL predicate over
 * db.V_AlbaranesCompra. Results go back wrapped in ObjGlobal through Serializa. Every query except
 * GetById goes through db, which is created lazily from the connection string in
 * variablesConexion, so that field must be set before db is first read.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Globales;
using BelteFen;
using Mapster;

namespace CalreNix
{
    /// <summary>
    /// The ObjectContext handed to the constructor goes to the base class, and GetById reaches it
    /// through ObjectSet. The overridden search and paging methods query the separate db context
    /// instead.
    /// </summary>
    public class V_AlbaranesCompraRepository : Repository<V_AlbaranesCompra>
    {

        public DataManager _dataManager;
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        /// <summary>
        /// Each read builds a fresh DataManager from the current variablesConexion and stores it in
        /// _dataManager before returning it.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(this.variablesConexion);

            }
            set { _dataManager = value; }
        }
        /// <summary>
        /// aux replaces the default VariablesServicio created by the field initializer. It must be
        /// in place before db is first read, because db takes its CadenaConexio when it is created.
        /// </summary>
        public V_AlbaranesCompraRepository(ObjectContext context, Globales.VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Creates the Entities context on first read from variablesConexion.CadenaConexio and
        /// reuses it afterwards. Assigning a context through the setter skips that creation.
        /// </summary>
        public Entities db { get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); } set { _db = value; } }
        private Entities _db;


        /// <summary>
        /// Uses the base ObjectSet rather than db. SingleOrDefault returns null when no row matches
        /// and throws if more than one row matches Serie and Numero.
        /// </summary>
        public V_AlbaranesCompra GetById(string Serie, Int64 Numero)
        {
            return ObjectSet.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
        }

        /// <summary>
        /// Uses the same key match as GetById but against db. Two rows sharing Serie and Numero
        /// raise an exception instead of returning true.
        /// </summary>
        public bool Existe(string Serie, Int64 Numero)
        {
            var m = db.V_AlbaranesCompra.SingleOrDefault(e => e.Serie == Serie && e.Numero == Numero);
            return m == null ? false : true;
        }


        /// <summary>
        /// Counts delivery notes matching the filter by querying the Alb_compra table directly.
        /// COUNT(DISTINCT Id) stops a note with several lines for the same article from being
        /// counted more than once when the lines join is added. FirstOrDefault gives 0 if no row
        /// comes back.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            int numRegistros = 0;
            try
            {
                TimeSpan ts = new TimeSpan(23, 59, 59);
                string nomFecha = "Fecha_hora";
                // TipoFecha 1 filters on the supplier note date; any other value filters on
                // Fecha_hora.
                if (filtro.TipoFecha == 1)
                {
                    nomFecha = "Fecha_alb_proveedor";
                }

                List<object> parametros = new List<object>();
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT  COUNT(DISTINCT Alb_compra.Id) as cuenta FROM Alb_compra ");
                // The lines table is joined only when an article is given, because only then is a
                // condition on Alb_compra_lineas appended.
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" INNER JOIN Alb_compra_lineas ON Alb_compra.Serie=Alb_compra_lineas.serie AND Alb_compra.numero=Alb_compra_lineas.numero ");
                }
                // The always-true WHERE lets every optional condition below start with AND,
                // whichever of them apply.
                sb.Append(" WHERE 1=1");
                // Style 103 makes SQL Server CONVERT read the string as day/month/year. Each date
                // bound is added only when the filter value passes Funciones.IsDate.
                if (Funciones.IsDate(filtro.FechaInicio))
                    sb.Append(" AND Alb_compra." + nomFecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(filtro.FechaFin))
                    sb.Append(" AND Alb_compra." + nomFecha + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                if (filtro.Centro != null)
                    sb.Append(" AND Alb_compra.Fk_centro=" + filtro.Centro.ToString());
                if (!String.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sb.Append(" AND Alb_compra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sb.Append(" AND Alb_compra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }

                // Only serie, article and person are passed as SqlParameter values; the dates and
                // Centro are already written into the query text.
                ObjectResult<int> obj = db.ExecuteStoreQuery<int>(sb.ToString(), parametros.ToArray());
                return obj.FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every note in a window of at most three months that ends at fechaHasta, newest
        /// first. Passing a date as FechaUltimaPagina makes the window end the day before it, so
        /// repeated calls can walk backwards in time. The default date column here is the view's
        /// Fecha, not Fecha_hora as in the count.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            int numRegistros = 0;
            try
            {
                string nomFecha = "Fecha";
                if (filtro.TipoFecha == 1)
                {
                    nomFecha = "Fecha_alb_proveedor";
                }



                // SqlDateTime.MinValue is the earliest value a SQL Server datetime accepts. It is
                // the floor for fechaDesde and the starting value of fechaHasta.
                DateTime dMin = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                DateTime fechaHasta = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // Subtracting one day leaves rows dated on the FechaUltimaPagina day itself
                    // out of this window.
                    DateTime fSeparador = filtro.FechaUltimaPagina.ToDateTime();
                    fechaHasta = fSeparador.AddDays(-1);
                }
                else
                {
                    // Without a separator, the window ends at the latest stored date in the chosen
                    // column. When FechaFin is a date, only dates up to the end of that day are
                    // considered. If Max yields null, DateTime.Now is used.
                    DateTime? fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    if (filtro.TipoFecha == 1)
                    {
                        fechaAux = (Funciones.IsDate(filtro.FechaFin)) ? db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Alb_compra.Select(x => x.Fecha_alb_proveedor).Max(x => x);
                        fechaHasta = fechaAux ?? DateTime.Now;
                    }
                    else
                    {
                        fechaAux = (Funciones.IsDate(filtro.FechaFin)) ? db.Alb_compra.Select(x => x.Fecha_hora).Where(fecha => fecha <= fechaAux).Max(x => x) : db.Alb_compra.Select(x => x.Fecha_hora).Max(x => x);
                        fechaHasta = fechaAux ?? DateTime.Now;
                    }
                }

                // The lifted comparison is false when FechaFin does not convert, so the clamp only
                // applies to a valid FechaFin that is earlier than fechaHasta.
                if (Funciones.IsDate(filtro.FechaFin) && fechaHasta > filtro.FechaFin.ToDateTimeNullable())
                {
                    fechaHasta = filtro.FechaFin.ToDateTime();
                }

                DateTime fechaDesde = dMin;
                // Example: a fechaHasta on day D gives a fechaDesde of D minus three months.
                // fechaDesde stays at the SQL minimum only when fechaHasta is within three months
                // of that minimum, so the window never starts below it.
                if (fechaHasta > dMin.AddMonths(3))
                    fechaDesde = fechaHasta.AddMonths(-3);

                List<object> parametros = new List<object>();
                StringBuilder sb = new StringBuilder();
                sb.Append("SELECT DISTINCT V_AlbaranesCompra.*  FROM  V_AlbaranesCompra ");
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" INNER JOIN Alb_compra_lineas ON V_AlbaranesCompra.Serie=Alb_compra_lineas.serie AND V_AlbaranesCompra.numero=Alb_compra_lineas.numero ");
                }
                sb.Append(" WHERE 1=1");
                if (Funciones.IsDate(fechaDesde))
                    sb.Append(" AND  V_AlbaranesCompra." + nomFecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(fechaDesde) + "', 103)");
                else
                    sb.Append(" AND V_AlbaranesCompra." + nomFecha + ">=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                if (Funciones.IsDate(fechaHasta))
                    sb.Append(" AND V_AlbaranesCompra." + nomFecha + " <= convert(datetime, '" + Funciones.FechaConHoraMaxima(fechaHasta) + "', 103) ");
                else
                    sb.Append(" AND V_AlbaranesCompra." + nomFecha + "<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)");
                if (filtro.Centro != null)
                    sb.Append(" AND V_AlbaranesCompra.Fk_centro=" + filtro.Centro.ToString());
                if (!String.IsNullOrWhiteSpace(filtro.SerieAlbCompra))
                {
                    sb.Append(" AND V_AlbaranesCompra.Serie=@serie");
                    parametros.Add(new SqlParameter("@serie", filtro.SerieAlbCompra));
                }
                if (!String.IsNullOrEmpty(filtro.Articulo))
                {
                    sb.Append(" AND Alb_compra_lineas.Fk_articulo=@articulo");
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }
                if (!String.IsNullOrEmpty(filtro.Persona))
                {
                    sb.Append(" AND V_AlbaranesCompra.codigo_persona=@persona");
                    parametros.Add(new SqlParameter("@persona", filtro.Persona));
                }
                // This extra lower bound stops the window from reaching back before FechaInicio
                // when fechaDesde is earlier. With both lower bounds present, the later one
                // applies.
                sb.Append(" AND V_AlbaranesCompra." + nomFecha + " >= convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)");
                // Descending order puts the newest note first, so the last row carries the oldest
                // date in the window.
                sb.Append(" ORDER BY V_AlbaranesCompra." + nomFecha + " DESC");

                ObjectResult<V_AlbaranesCompra> m = db.ExecuteStoreQuery<V_AlbaranesCompra>(sb.ToString(), parametros.ToArray());

                ObjGlobal obj = new ObjGlobal();
                List<V_AlbaranesCompra> list = m.ToList();
                // The whole list goes into one ObjGlobal. Rows are not limited by count, so the
                // result holds every note in the window.
                obj.Serializa(list);
                return obj;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the predicate matches. The
        /// predicate must stay identical to the one in GetWPag, or the page count and the page
        /// contents stop agreeing.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string wQueryOrigen = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The term is wrapped in % so LIKE matches it anywhere in each column.
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets the it. prefix, so it must start with a property of
                        // V_AlbaranesCompra. Its condition is ANDed with the whole OR group, which
                        // the "))" below closes.
                        wQueryOrigen += "(it." + sqlAnd + " AND (";
                    }
                    // In this Entity SQL predicate, || means OR. Numeric columns are cast to
                    // System.String so the same pattern can be matched against them.
                    wQueryOrigen += "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Serie LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Codigo_persona LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Su_referencia LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Notas_factura LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Notas_internas LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Codigo_transportista LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Representante1 LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Numero_EMCS LIKE @busqueda";

                    wQueryOrigen += "  ||  it.NombreCompleto LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Id_filtro LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wQueryOrigen += "))";
                    }
                }
                else
                {
                    // With no search text, the predicate is just sqlAnd, or 1=1 to match every
                    // row.
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wQueryOrigen += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        wQueryOrigen = "1=1";
                    }
                }


                int nRegs = db.V_AlbaranesCompra.Where(wQueryOrigen, parametros.ToArray()).Count();

                // Rounds the division up. With a page size of 20, 45 rows give 45/20 = 2 plus 1
                // for the remainder, so 3 pages; 40 rows give exactly 2; 0 rows give 0.
                return nRegs % VariablesGlobales.TAMAÑO_PAG == 0 ? nRegs / VariablesGlobales.TAMAÑO_PAG : nRegs / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the rows matching the same predicate as
        /// GetWPages, serialized into an ObjGlobal.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string wQueryOrigen = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wQueryOrigen += "(it." + sqlAnd + " AND (";
                    }
                    wQueryOrigen += "  CAST( it.Fk_centro AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Serie LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Codigo_persona LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.EstadoAsociado AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Su_referencia LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Notas_factura LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Notas_internas LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Codigo_transportista LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Representante1 LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Numero_EMCS LIKE @busqueda";

                    wQueryOrigen += "  ||  it.NombreCompleto LIKE @busqueda";

                    wQueryOrigen += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";

                    wQueryOrigen += "  ||  it.Id_filtro LIKE @busqueda";

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wQueryOrigen += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wQueryOrigen += "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        wQueryOrigen = "1=1";
                    }
                }

                // Ordering by Serie and Numero gives Skip a fixed sequence, so pages do not
                // overlap. With a page size of 20, nPag 2 skips 40 rows and returns rows 41 to 60.
                var regs = db.V_AlbaranesCompra.Where(wQueryOrigen, parametros.ToArray()).OrderBy("it.Serie, it.Numero").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(regs.ToList());

                return aux;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only Serie and Numero of the deserialized note are used, and the check goes through
        /// Existe.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_AlbaranesCompra p = aux.DeSerializa<V_AlbaranesCompra>();
            return Existe(p.Serie, p.Numero);
        }

        /// <summary>
        /// Failures here are reported inside the returned ObjGlobal instead of being thrown.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal res = new ObjGlobal();
            try
            {
                V_AlbaranesCompra aux1 = obj.DeSerializa<V_AlbaranesCompra>();

                var aux = db.V_AlbaranesCompra.FirstOrDefault(e => e.Serie == aux1.Serie && e.Numero == aux1.Numero);

                // Unlike SingleOrDefault in Existe, FirstOrDefault returns the first of any
                // duplicate keys instead of throwing.
                if (aux != null)
                {
                    res.Estado = true;
                    res.Serializa(aux);

                    return res;
                }

            }
            catch (Exception ex)
            {
                // Estado false marks the failure. The inner exception's message, if there is one,
                // is appended after a carriage return.
                res.Estado = false;
                res.Mensaje = ex.Message;
                res.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                res.AddException(ex);
                return res;
            }

            // A key that matches no row ends here, so the ObjGlobal is returned without Estado
            // being set or any record serialized.
            return res;
        }
    }

}
