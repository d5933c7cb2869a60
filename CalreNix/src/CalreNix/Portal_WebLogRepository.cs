/*
 * Reads and updates Portal_WebLog rows for a service layer, wrapping results in ObjGlobal
 * containers through Serializa. There are two query families. GetNumRegistrosFiltrado and
 * GetPagFiltrado build raw SQL on the shared GeneraQuery date filter and page backwards in time
 * through three-month windows. GetW, GetWPages and GetWPag build Entity SQL predicates from free
 * text plus an extra condition, and page by Id. All methods but GetById work through db, a context
 * created lazily from the connection string in variablesConexion, so the constructor's settings
 * must be in place before first use.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlTypes;
using System.Linq;
using BelteFen;
using Globales;

namespace CalreNix
{
    public class Portal_WebLogRepository : Repository<Portal_WebLog>, IRepository<Portal_WebLog>
    {
        /// <summary>
        /// Builds the shared FROM/WHERE tail of the raw SQL. Starting with WHERE 1=1 lets each
        /// optional date condition be appended with AND whether or not an earlier one was.
        /// FechaInicio bounds Fecha_inicio from below and FechaFin from above. Each date is
        /// formatted through Funciones and parsed by SQL Server with CONVERT style 103, which is
        /// day-first (dd/mm/yyyy), so the formatted text must follow that order. A filter with
        /// neither date adds no date condition.
        /// </summary>
        private string GeneraQuery(FiltroBusquedaServicio filtro)
        {
            string query = " FROM Portal_WebLog WHERE 1=1";
            if (filtro.FechaInicio != null)
                query = query + " AND Fecha_inicio>=convert(datetime, '" + Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
            if (filtro.FechaFin != null)
                query = query + " AND Fecha_inicio<=convert(datetime, '" + Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
            

            return query;
        }

        /// <summary>
        /// Counts the rows matching the date filter by putting SELECT COUNT(*) in front of
        /// GeneraQuery's tail. COUNT yields one row, so FirstOrDefault returns that count, which is
        /// 0 when nothing matches.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                string select = "SELECT COUNT(*) AS cuenta";
                string query = string.Format("{0} {1}", select, GeneraQuery(filtro));

                return db.ExecuteStoreQuery<int>(query).FirstOrDefault();

                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns the date-filtered rows inside a window of up to three months ending at fechaMax.
        /// When FechaUltimaPagina holds a date, the window ends one day before it, so each call
        /// moves further back in time.
        /// </summary>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                DateTime fechaMax = SqlDateTime.MinValue.Value;

                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    DateTime fecha = filtro.FechaUltimaPagina.ToDateTime();
                    fechaMax = fecha.AddDays(-1);
                }
                else
                {
                    // This is the first-window case. The end is the newest Fecha_inicio in the
                    // table, or the newest not later than the bound Funciones derives from
                    // FechaFin. Max over no rows gives null, which falls back to DateTime.Now.
                    var fechaAux = Funciones.FechaConHoraMaxima(filtro.FechaFin).ToDateTimeNullable();
                    fechaMax = (filtro.FechaFin == null ? db.Portal_WebLog.Select(x => x.Fecha_inicio).Max(x => x) : db.Portal_WebLog.Select(x => x.Fecha_inicio).Where(fecha => fecha <= fechaAux).Max(x => x)) ?? DateTime.Now;
                }
                // Clamps the window end to FechaFin, so a FechaUltimaPagina later than the
                // filter's end cannot widen the range.
                if (filtro.FechaFin != null)
					if (fechaMax > filtro.FechaFin)
						fechaMax = filtro.FechaFin.ToDateTime();
				
                // fechaMin stays at the SqlDateTime minimum when going back three months from
                // fechaMax would fall below that minimum, which keeps the value in SQL datetime
                // range. Otherwise the window starts three months earlier, for example on the 20th
                // of the month three months before a fechaMax on the 20th.
                DateTime fechaMin = SqlDateTime.MinValue.Value;
                if (fechaMax > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaMin = fechaMax.AddMonths(-3);
                
                string select = "SELECT * ";
                string query = string.Format("{0} {1}", select, GeneraQuery(filtro));
                // {0} and {1} are ExecuteStoreQuery parameter placeholders, filled with the window
                // bounds. They narrow GeneraQuery's date filter further.
                query = query + " AND Fecha_inicio>={0} AND Fecha_inicio<={1}";

                ObjectResult<Portal_WebLog> resul = db.ExecuteStoreQuery<Portal_WebLog>(query, Funciones.FechaConHoraMinima(fechaMin), Funciones.FechaConHoraMaxima(fechaMax));
                ObjGlobal objResul = new ObjGlobal();
                objResul.Serializa(resul.ToList());
                return objResul;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// The context is created on first read from variablesConexion.CadenaConexio and then
        /// reused; later changes to variablesConexion do not affect an already created db.
        /// </summary>
        public Entities db
        {
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }

        /// <summary>
        /// Each read builds a new DataManager from variablesConexion and stores it in _dataManager,
        /// so the getter never returns an instance assigned earlier.
        /// </summary>
        public DataManager dataManager
        {
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }

        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;

        // Constructor 
        // --------------------------------------------------------------------------------------
        public Portal_WebLogRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // The context passed to the base class serves ObjectSet in GetById, while the other
            // methods use db, which is built separately from these settings.
            variablesConexion = aux;
        }

        // GetById 
        // --------------------------------------------------------------------------------------
        public Portal_WebLog GetById(long Id)
        {
            // Reads through the inherited ObjectSet rather than db. SingleOrDefault returns null
            // when no row has this Id and throws if more than one does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        // Existe 
        // --------------------------------------------------------------------------------------
        public bool Existe(long Id)
        {
            return db.Portal_WebLog.SingleOrDefault(e => e.Id == Id) != null;
        }
        // GetW 
        // --------------------------------------------------------------------------------------
        /// <summary>
        /// Obtiene las entidades que cumpla la cadena where especificada
        /// </summary>
        /// <param name="sqlWhere">Cadena where</param>
        /// <returns>Devuelve Un objeto comprimido obj globasl que contiene la lista de la entidades en el campo comprimido objeto</returns>
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal resul = new ObjGlobal();
            List<Portal_WebLog> datos = new List<Portal_WebLog>();
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                
                // Builds an Entity SQL predicate over the alias it. The text in sqlWhere is
                // matched with LIKE against Id (cast to string), Usuario and IP, joined by ||
                // (OR). sqlAnd is a raw fragment that must start with a property name; it is
                // prefixed with it. and ANDed in front of the search. Example: sqlAnd "Usuario =
                // 'x'" with sqlWhere "10" gives it.Usuario = 'x' AND (the three LIKE tests), with
                // @busqueda bound to %10%. Only the empty string counts as absent here. With
                // neither value the predicate is 1=1 and every row is returned.
                if (sqlWhere != "")
                {
                    if (sqlAnd != "") where += "it." + sqlAnd + " AND (";
                    where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += "  ||  it.Usuario LIKE @busqueda";
                    where += "  ||  it.IP LIKE @busqueda";
                    if (sqlAnd != "") where += ")";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                }
                else if (sqlAnd != "")
                {
                    where += "it." + sqlAnd;
                }
                else where = "1=1";

                datos = db.Portal_WebLog.Where(where, parametros.ToArray()).ToList();

                resul.Estado = true;
                resul.Serializa(datos);

                return resul;

            }
            catch (Exception e)
            {
                // Errors are reported in the result instead of thrown. The result carries Estado
                // false, the message plus any inner message after a carriage return, the list as
                // it stood (empty if the query failed), and the exception itself.
                resul.Estado = false;
                resul.Mensaje = e.Message;
                resul.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                    resul.Serializa(datos);
                resul.AddException(e);

                return resul;
            }
        }

        // GetWPages 
        // --------------------------------------------------------------------------------------
        /// <summary>
        /// Obtiene el número de páginas de los registros que cumplan con la cadena where 
        /// </summary>
        /// <param name="sqlWhere">Cadena where</param>
        /// <returns>Devuelve la cuenta de páginas</returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            var where = "";
            var parametros = new List<ObjectParameter>();
            try
            {

                // Same predicate as GetW, except that null or whitespace arguments count as
                // absent, and the combined clause is wrapped in an outer pair of parentheses.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";
                    where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += "  ||  it.Usuario LIKE @busqueda";
                    where += "  ||  it.IP LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) where += "))";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else where = "1=1";
                var totalRegistros = db.Portal_WebLog.Where(where, parametros.ToArray()).Count();
                // Ceiling division of the row count by the page size. With a page size of 20, 45
                // rows leave a remainder of 5, giving 2 + 1 = 3 pages, while 40 rows give exactly
                // 2.
                return totalRegistros % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? totalRegistros / Globales.VariablesGlobales.TAMAÑO_PAG : totalRegistros / Globales.VariablesGlobales.TAMAÑO_PAG + 1;

            }
            catch (Exception e)
            {
                throw e;
            }
        }
        // GetWPag 
        // --------------------------------------------------------------------------------------
        /// <summary>
        /// Obtiene el registros de una de paginación 
        /// </summary>
        /// <param name="nPag">Número de páginas</param>
        /// <param name="sqlWhere">Cadena where</param>
        /// <returns>Devuelve Un objeto comprimido obj globasl que contiene la lista de la entidades en el campo comprimido objeto</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // nPag is zero-based. Rows are ordered by Id because Skip needs a defined order, and
            // page nPag skips nPag full pages. With a page size of 20, nPag 2 returns rows 41 to
            // 60 of the filtered set.
            var where = "";
            var parametros = new List<ObjectParameter>();
            try
            {

                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";
                    where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += "  ||  it.Usuario LIKE @busqueda";
                    where += "  ||  it.IP LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) where += "))";
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else where = "1=1";

                //Filtramos los datos
                IQueryable<Portal_WebLog> returnVal = db.Portal_WebLog.Where(where, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).
                    Take(Globales.VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal resul = new ObjGlobal();
                resul.Serializa(returnVal.ToList());

                return resul;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Only the Id of the deserialized entity is used for the existence check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Portal_WebLog aux1 = aux.DeSerializa<Portal_WebLog>();
            return Existe(aux1.Id);
        }
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal resul = new ObjGlobal();
            try
            {

                Portal_WebLog Portal_WebLog = obj.DeSerializa<Portal_WebLog>();
                Portal_WebLog datos = db.Portal_WebLog.FirstOrDefault(e => e.Id == Portal_WebLog.Id);
                // When no row matches, the new result is returned with Estado and the payload left
                // unset; only an exception sets Estado to false.
                if (datos != null)
                {
                    resul.Estado = true;
                    resul.Serializa(datos);

                    return resul;
                }
            }
            catch (Exception e)
            {
                resul.Estado = false;
                resul.Mensaje = e.Message;
                resul.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;

                resul.AddException(e);

                return resul;
            }
            return resul;

        }
        /// <summary>
        /// Deserializes the payload and delegates to the typed overload, so both paths share the
        /// save and error handling.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Portal_WebLog aux1 = aux.DeSerializa<Portal_WebLog>();
            return Update(aux1);
        }
        public ObjGlobal Update(Portal_WebLog obj)
        {
            ObjGlobal resul = new ObjGlobal();
            try
            {

                // ApplyChanges uses the entity's own ChangeTracker states to decide what db saves,
                // so obj must arrive with its tracking state intact. The entity is sent back in
                // the result on success and on failure.
                db.Portal_WebLog.ApplyChanges(obj);

                db.SaveChanges();
                resul.Estado = true;
                resul.Mensaje = "Actualizado correctamente";

                resul.Serializa(obj);

                return resul;
            }
            catch (Exception e)
            {
                resul.Estado = false;
                resul.Mensaje = e.Message;
                resul.Mensaje += e.InnerException != null ? e.Message + "\r" + e.InnerException.Message : e.Message;

                resul.AddException(e);
                resul.Serializa(obj);
                return resul;
            }


        }

    }
}
