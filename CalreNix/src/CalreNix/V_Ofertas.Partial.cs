/*
 * Runs read-only queries against the V_Ofertas view for the generic Repository base. Counts and
 * date-filtered pages are built as raw SQL with embedded dates. Free-text search, page counts and
 * search pages are built as Entity SQL over the alias it, and lookups go by Guid. Filtered paging
 * steps backwards through three-month windows of Fecha_propuesta, while search paging orders by Id
 * and skips whole pages. Every query except GetById goes through the lazily created db context,
 * which needs variablesConexion, set by the constructor. Results leave wrapped in ObjGlobal
 * through Serializa.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class V_OfertasRepository : Repository<V_Ofertas>
    {
        /// <summary>
        /// Backing field for dataManager; the getter overwrites it on every read, so a value stored
        /// here does not survive the next read.
        /// </summary>
        public DataManager _dataManager;
        /// <summary>
        /// Cache for db, filled on the first read of db from variablesConexion.CadenaConexio.
        /// </summary>
        private Entities _db;

        /// <summary>
        /// Counts offers matching the optional date bounds and series. COUNT(Numero) leaves out
        /// rows whose Numero is null, and an aggregate without GROUP BY always returns one row, so
        /// FirstOrDefault yields the count itself.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                List<object> parametros = new List<object>();
                // WHERE 1=1 lets each optional clause start with AND, whichever filters are
                // present.
                string sSQL = "SELECT COUNT(Numero) as cuenta FROM V_Ofertas WHERE 1=1";
                // The date is embedded as text inside convert with style 103, so SQL Server reads
                // it as day/month/year; the text is the default ToString of the adjusted value.
                if (filtro.FechaInicio.IsDate())
                    sSQL = sSQL + " AND Fecha_propuesta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sSQL = sSQL + " AND Fecha_propuesta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if (!string.IsNullOrWhiteSpace(filtro.SerieOtrosDocs))
                {
                    // {0} is the store-parameter placeholder bound to the first entry of
                    // parametros, so the list order must match the placeholder numbers.
                    sSQL = sSQL + " AND Serie={0}";
                    parametros.Add(filtro.SerieOtrosDocs);
                }
                return db.ExecuteStoreQuery<int>(sSQL, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns one page of offers, newest first, limited to a three-month slice of
        /// Fecha_propuesta that is intersected with the user's date and series filters.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaInicioXMaximoRegistro, fechaProximaPagina;
                string sSQL = "";
                List<object> parametros = new List<object>();
                // SqlDateTime.MinValue is the earliest value SQL Server datetime accepts; it stays
                // the lower bound when the window cannot reach three months back.
                fechaInicioXMaximoRegistro = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                fechaProximaPagina = System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                if (filtro.FechaUltimaPagina.IsDate())
                {
                    // Ending the window one day before FechaUltimaPagina keeps rows of that day
                    // out of this page; with FechaUltimaPagina on the 15th, the window ends on the
                    // 14th.
                    fechaInicioXMaximoRegistro = filtro.FechaUltimaPagina.ToDateTime().AddDays(-1);
                }
                else
                {
                    // fechaAux first holds FechaFin after FechaConHoraMaxima, for the comparison
                    // inside the query below, and is then overwritten with the maximum found.
                    DateTime? fechaAux = filtro.FechaFin.FechaConHoraMaxima().ToDateTimeNullable();
                    // The latest proposal date is read from Ofertas, not from V_Ofertas. When Max
                    // yields no value, the GetValueOrDefault below falls back to DateTime.Now.
                    fechaAux =
                        filtro.FechaFin.IsDate() ? db.Ofertas.Select(x => x.Fecha_propuesta).Where(fecha => fecha <= fechaAux).Max(x => x) :
                            db.Ofertas.Select(x => x.Fecha_propuesta).Max(x => x);

                    fechaInicioXMaximoRegistro = fechaAux.GetValueOrDefault(DateTime.Now);
                }
                // Keeps the window end from going past FechaFin.
                if (filtro.FechaFin.IsDate() && fechaInicioXMaximoRegistro > filtro.FechaFin)
                    fechaInicioXMaximoRegistro = filtro.FechaFin.ToDateTime();
                // Going back three months from a date within three months of SqlDateTime.MinValue
                // would leave the datetime range, so the lower bound stays at MinValue. AddMonths
                // clamps the day, so an end on the 31st that lands in a 30-day month gives the
                // 30th.
                if (fechaInicioXMaximoRegistro > System.Data.SqlTypes.SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaProximaPagina = fechaInicioXMaximoRegistro.AddMonths(-3);

                sSQL = "SELECT *  " +
                                "FROM V_Ofertas " +
                                "WHERE 1=1";
                if (filtro.FechaInicio.IsDate())
                    sSQL = sSQL + " AND Fecha_propuesta>=convert(datetime, '" + filtro.FechaInicio.FechaConHoraMinima().ToString() + "', 103)";
                if (filtro.FechaFin.IsDate())
                    sSQL = sSQL + " AND Fecha_propuesta<=convert(datetime, '" + filtro.FechaFin.FechaConHoraMaxima().ToString() + "', 103)";
                if (!string.IsNullOrWhiteSpace(filtro.SerieOtrosDocs))
                {
                    sSQL = sSQL + " AND Serie={0}";
                    parametros.Add(filtro.SerieOtrosDocs);
                }
                // These window clauses are ANDed with the user filters above, so rows must satisfy
                // both ranges.
                sSQL += " AND Fecha_propuesta <= convert(datetime, '" + ((DateTime)fechaInicioXMaximoRegistro.FechaConHoraMaxima()).ToString() + "', 103)" +
                    " AND Fecha_propuesta>=convert(datetime, '" + ((DateTime)fechaProximaPagina.FechaConHoraMinima()).ToString() + "', 103)";

                // Ordering by descending date, then Serie, then Numero fixes a newest-first order
                // inside the window.
                sSQL += " ORDER BY Fecha_propuesta DESC,Serie DESC,Numero DESC";
                // ExecuteStoreQuery maps result columns to V_Ofertas properties by name, so SELECT
                // * must expose columns named like the entity's properties.
                ObjectResult<V_Ofertas> ViewOfertas = db.ExecuteStoreQuery<V_Ofertas>(sSQL, parametros.ToArray());
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(ViewOfertas.ToList());
                return aux;
            }
            catch (Exception er)
            {
                throw er;
            }
        }


        /// <summary>
        /// Connection settings for db and dataManager; the constructor replaces this default
        /// instance.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// context goes to the base repository, which GetById uses through ObjectSet. aux supplies
        /// the connection string for this class's own Entities.
        /// </summary>
        public V_OfertasRepository(ObjectContext context, VariablesServicio aux)
            : base(context)
        {
            variablesConexion = aux;
        }

        /// <summary>
        /// Hides the base db with an Entities built on first access and reused afterwards;
        /// assigning null makes the next read build a new one.
        /// </summary>
        public new Entities db
        {
            get
            {
                if (_db != null)
                    return _db;
                else
                    return _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }

        public DataManager dataManager
        {
            get
            {
                // Each read builds a new DataManager from variablesConexion and stores it, so a
                // value assigned through the setter lasts only until the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Queries the base ObjectSet from the constructor's context, not db. SingleOrDefault
        /// throws if more than one row has this Id.
        /// </summary>
        public V_Ofertas GetById(Guid Id)
        {
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }


        public Boolean Existe(Guid Id)
        {
            // Loads the matching row and tests it for null; SingleOrDefault throws on duplicate
            // Ids.
            return db.V_Ofertas.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Counts the rows that match the Entity SQL condition and rounds up to whole pages. With
        /// 45 rows and a page size of 20, 45 % 20 is 5, so the result is 45 / 20 + 1 = 3; zero rows
        /// give 0 pages.
        /// </summary>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            String wCond = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The search text becomes a substring pattern that every column below is
                    // tested against through the single @texto parameter.
                    parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        // sqlAnd gets the prefix it., so it must begin with a property name. For
                        // example, "Fk_empresa = 1" with a search gives (it.Fk_empresa = 1 AND
                        // (... LIKE @texto || ...)); the "))" added after the list closes these
                        // parentheses.
                        wCond += "(it." + sqlAnd + " AND (";
                    }
                    // In Entity SQL, || is logical OR; Guid and numeric columns are cast to
                    // strings so LIKE can apply to them.
                    wCond += "  CAST( it.Id AS System.String) LIKE @texto";
                    wCond += "  ||  it.Serie LIKE @texto";
                    wCond += "  ||  it.Desc_serie LIKE @texto";
                    wCond += "  ||  CAST( it.Numero AS System.String) LIKE @texto";
                    wCond += "  ||  it.Fk_articulo LIKE @texto";
                    wCond += "  ||  it.Desc_articulo LIKE @texto";
                    wCond += "  ||  it.Fk_cliente LIKE @texto";
                    wCond += "  ||  it.NombreCompleto LIKE @texto";
                    wCond += "  ||  it.Notas LIKE @texto";
                    wCond += "  ||  it.Usuario_Creacion LIKE @texto";
                    wCond += "  ||  it.Usuario_modificacion LIKE @texto";
                    wCond += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @texto";
                    wCond += "  ||  it.Desc_empresa LIKE @texto";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wCond += "))";
                    }
                }                
                else if(!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    wCond += "(it." + sqlAnd + ")";
                }
                else
                {
                    // With neither search text nor extra condition, 1=1 selects every row.
                    wCond = "1=1";
                }
                int totalPags = db.V_Ofertas.Where(wCond, parametros.ToArray()).Count();
                return totalPags % VariablesGlobales.TAMAÑO_PAG == 0 ? totalPags / VariablesGlobales.TAMAÑO_PAG : totalPags / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Returns page nPag, counted from zero, of the same search that GetWPages counts; both
        /// must build the same condition for page numbers to match.
        /// </summary>
        public override ObjGlobal GetWPag(UInt16 nPag, String sqlWhere, String sqlAnd)
        {
            String wCond = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("texto", "%" + sqlWhere + "%"));
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wCond += "(it." + sqlAnd + " AND (";
                    }
                    wCond += "  CAST( it.Id AS System.String) LIKE @texto";
                    wCond += "  ||  it.Serie LIKE @texto";
                    wCond += "  ||  it.Desc_serie LIKE @texto";
                    wCond += "  ||  CAST( it.Numero AS System.String) LIKE @texto";
                    wCond += "  ||  it.Fk_articulo LIKE @texto";
                    wCond += "  ||  it.Desc_articulo LIKE @texto";
                    wCond += "  ||  it.Fk_cliente LIKE @texto";
                    wCond += "  ||  it.NombreCompleto LIKE @texto";
                    wCond += "  ||  it.Notas LIKE @texto";
                    wCond += "  ||  it.Usuario_Creacion LIKE @texto";
                    wCond += "  ||  it.Usuario_modificacion LIKE @texto";
                    wCond += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @texto";
                    wCond += "  ||  it.Desc_empresa LIKE @texto";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                    {
                        wCond += "))";
                    }
                }                
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    wCond += "(it." + sqlAnd + ")";
                }
                else
                {
                    wCond = "1=1";
                }

                // Ordering by Id gives Skip a fixed order. With a page size of 20, nPag 2 skips 40
                // rows and takes rows 41 to 60.
                var datosQuery = db.V_Ofertas
                    .Where(wCond, parametros.ToArray())
                    .OrderBy("it.Id")
                    .Skip(VariablesGlobales.TAMAÑO_PAG * nPag)
                    .Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal aux = new ObjGlobal();
                aux.Serializa(datosQuery.ToList());
                return aux;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// DeSerializa runs outside any try here, so its failures reach the caller.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            V_Ofertas obj = aux.DeSerializa<V_Ofertas>();
            return Existe(obj.Id);
        }

        /// <summary>
        /// Unlike the other methods, this one catches errors and reports them in the returned
        /// ObjGlobal: Estado false, the message with any inner message after a carriage return, and
        /// the exception attached. When no row matches, the new ObjGlobal comes back with Estado as
        /// constructed.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal aw = new ObjGlobal();
            try
            {
                V_Ofertas aux = obj.DeSerializa<V_Ofertas>();
                // FirstOrDefault tolerates duplicate Ids, where Existe's SingleOrDefault would
                // throw.
                V_Ofertas qry = db.V_Ofertas.FirstOrDefault(e => e.Id == aux.Id);
                if (qry != null)
                {
                    aw.Estado = true;
                    aw.Serializa(qry);
                    return aw;
                }
            }
            catch (Exception er)
            {
                aw.Estado = false;
                aw.Mensaje = er.Message;
                aw.Mensaje += er.InnerException != null && er.InnerException.Message != null
                    ? "\r" + er.InnerException.Message
                    : string.Empty;
                aw.AddException(er);
                return aw;
            }
            return aw;
        }
    }
}
