/*
 * Serves the V_OpCostes view through filtered, paged and free-text queries and single-record
 * lookups. Results come back either as plain values or wrapped in a Globales.ObjGlobal that holds
 * the serialized entity or list. The date, centre, series and article filters go through
 * GetNumRegistrosFiltrado and GetPagFiltrado, which build T-SQL text and run it with
 * ExecuteStoreQuery. GetW, GetWPages and GetWPag build an Entity SQL predicate over "it" with one
 * @busqueda LIKE parameter. Every query except GetById goes through the lazily built Entities
 * context in db, whose connection string comes from the VariablesServicio given to the
 * constructor. GetW, GetByIdGlobal and GetByIdIncludesGlobal report failures in the returned
 * ObjGlobal, while the count and page methods rethrow.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.EntityClient;
using System.Linq.Expressions;
using BelteFen;

namespace CalreNix
{
    /// <summary>
    /// GetById reads through the inherited ObjectSet, which is built on the context given to the
    /// base constructor; every other query here goes through db instead.
    /// </summary>
    public class V_OpCostesRepository : Repository<V_OpCostes>
    {
        public DataManager _dataManager;
        /// <summary>
        /// Cached context, created on the first read of db and reused by every later query on this
        /// instance.
        /// </summary>
        private Entities _db;
        /// <summary>
        /// Its CadenaConexio is read only when db first builds _db, so replacing this object
        /// afterwards does not change the existing context.
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();

        public V_OpCostesRepository(ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // The context argument goes only to the base class; db builds its own Entities from
            // aux.
            variablesConexion = aux;
        }


        #region Override

        /// <summary>
        /// Each filter that is present appends one AND clause to "WHERE 1=1", so with no filters
        /// the query counts every row. It uses the same user filters as GetPagFiltrado but without
        /// that method's three-month window.
        /// </summary>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                TimeSpan aux = new TimeSpan(23, 59, 59);
                string sqlWhere = "SELECT COUNT(Id) as cuenta FROM V_OpCostes WHERE 1=1";
                List<object> parametros = new List<object>();

                // Dates are inlined as text and parsed with SQL Server style 103 (day/month/year),
                // so the helper's output must be in that order. The start date is taken at its
                // earliest time of day and the end date at its latest.
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlWhere += " AND Fecha_cierre>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sqlWhere += " AND Fecha_cierre<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                // Centro is concatenated as a literal, while serie and articulo below are bound as
                // SqlParameters.
                if (filtro.Centro != null)
                {
                    sqlWhere += " AND Fk_centro=" + filtro.Centro;
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sqlWhere += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }

                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sqlWhere += " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // The COUNT column maps straight to int. FirstOrDefault yields 0 only if no row
                // comes back.
                return db.ExecuteStoreQuery<int>(sqlWhere, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Returns, newest first, the rows that match the user filters and lie inside a window of
        /// at most three months ending at fechaFinAux. Example: FechaUltimaPagina 15/06 gives
        /// fechaFinAux 14/06 and fechaInicioAux 14/03, so the window runs from 14/03 00:00 to the
        /// end of 14/06.
        /// </summary>
        public override Globales.ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // SqlDateTime.MinValue (1 January 1753) is the earliest value a SQL Server
                // datetime accepts, so a start bound that is never narrowed still converts.
                DateTime fechaInicioAux = SqlDateTime.MinValue.Value;
                DateTime fechaFinAux = SqlDateTime.MinValue.Value;
                string sqlWhere;
                List<object> parametros = new List<object>();

                if (Globales.Funciones.IsDate(filtro.FechaUltimaPagina)) {
                    // With a previous page date, the window ends the day before it.
                    fechaFinAux = Globales.Extensores.ToDateTime(filtro.FechaUltimaPagina).AddDays(-1);
                }
                else
                {
                    // With no previous page date, the window ends at the latest Fecha_cierre in
                    // the view that is not after FechaFin's end of day, or the latest overall when
                    // FechaFin is absent. A null maximum falls back to DateTime.Now.
                    DateTime? fechaAux = Globales.Extensores.ToDateTimeNullable(Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    fechaAux = Globales.Funciones.IsDate(filtro.FechaFin)
                        ? db.V_OpCostes.Select(x => x.Fecha_cierre).Where(fecha => fecha <= fechaAux).Max(x => x)
                        : db.V_OpCostes.Select(x => x.Fecha_cierre).Max(x => x);
                    fechaFinAux = fechaAux.GetValueOrDefault(DateTime.Now);
                }

                // Keeps the window end from passing the caller's FechaFin.
                if (Globales.Funciones.IsDate(filtro.FechaFin) && fechaFinAux > filtro.FechaFin)
                {
                    fechaFinAux = Globales.Extensores.ToDateTime(filtro.FechaFin);
                }

                // Stepping back three months from a date closer than that to the minimum would
                // fall below what SQL Server datetime accepts, so in that case the start stays at
                // the minimum.
                if (fechaFinAux > SqlDateTime.MinValue.Value.AddMonths(3))
                    fechaInicioAux = fechaFinAux.AddMonths(-3);// Para impedir que se vayan muchos días atrás, limitando así los accesos de la consulta a BBDD

                sqlWhere = "SELECT * FROM V_OpCostes WHERE 1=1";

                // The user's own date bounds are applied as well as the window, so the range
                // actually returned is where the two overlap.
                if (Globales.Funciones.IsDate(filtro.FechaInicio))
                {
                    sqlWhere += " AND Fecha_cierre>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(filtro.FechaInicio) + "', 103)";
                }

                if (Globales.Funciones.IsDate(filtro.FechaFin))
                {
                    sqlWhere += " AND Fecha_cierre<=convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(filtro.FechaFin) + "', 103)";
                }

                if (filtro.Centro != null)
                {
                    sqlWhere += " AND Fk_centro=" + filtro.Centro;
                }

                if (!string.IsNullOrWhiteSpace(filtro.SerieOp))
                {
                    sqlWhere += " AND Fk_serie=@serie";
                    parametros.Add(new SqlParameter("@serie", filtro.SerieOp));
                }

                if (!string.IsNullOrWhiteSpace(filtro.Articulo))
                {
                    sqlWhere += " AND Fk_articulo=@articulo";
                    parametros.Add(new SqlParameter("@articulo", filtro.Articulo));
                }

                // The window bounds are stretched to the end and the start of their days, so a
                // window end of 14/06 still includes closings late on 14/06.
                sqlWhere += " AND Fecha_cierre <= convert(datetime, '" + Globales.Funciones.FechaConHoraMaxima(fechaFinAux) + "', 103) AND Fecha_cierre>=convert(datetime, '" + Globales.Funciones.FechaConHoraMinima(fechaInicioAux) + "', 103)";
                // Newest closing date first; ties are broken by series, then number, both
                // descending.
                sqlWhere += " ORDER BY Fecha_cierre DESC, Fk_serie DESC, Numero DESC";

                ObjectResult<V_OpCostes> query = db.ExecuteStoreQuery<V_OpCostes>(sqlWhere, parametros.ToArray());

                Globales.ObjGlobal objOG = new Globales.ObjGlobal();

                // ToList reads the ObjectResult once, as it allows, before the list is serialized.
                objOG.Serializa<List<V_OpCostes>>(query.ToList());
                return objOG;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        #endregion
        #region smartEntidades
        /// <summary>
        /// catalogEntities - db
        /// </summary>
        public Entities db
        {
            // Lazily builds the context from variablesConexion.CadenaConexio on first use; a
            // context assigned through the setter is used as is.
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
        /// <summary>
        /// catalogEntities - dataManager
        /// </summary>
        public DataManager dataManager
        {
            // Builds a new DataManager on every read and overwrites _dataManager, so a value
            // assigned through the setter is not what the getter returns.
            get
            {
                _dataManager = new DataManager(variablesConexion);
                return _dataManager;

            }

            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// SingleOrDefault returns null when nothing matches and throws if more than one row has
        /// this Id.
        /// </summary>
        public V_OpCostes GetById(Guid Id) { return (ObjectSet.SingleOrDefault(e => e.Id == Id)); }
        /// <summary>
        /// Loads the whole matching row only to test it against null.
        /// </summary>
        public bool Existe(Guid Id) { return ((db.V_OpCostes.SingleOrDefault(e => e.Id == Id)) != null); }
        public V_OpCostes GetByIdIncludes(Guid Id) { return (db.V_OpCostes.SingleOrDefault(e => e.Id == Id)); }
        /// <summary>
        /// The Id is taken from the entity serialized in obj. When no row matches, the new
        /// ObjGlobal comes back with no payload and Estado left as ObjGlobal sets it.
        /// </summary>
        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objOG = new Globales.ObjGlobal();
            try
            {
                var auxObj = obj.DeSerializa<V_OpCostes>();
                var result = db.V_OpCostes.SingleOrDefault(e => e.Id == auxObj.Id);
                // Comprobamos que no es nulo.

                if (result != null)
                {
                    objOG.Estado = true;
                    objOG.Serializa<V_OpCostes>(result);
                    return objOG;
                }
            }
            catch (Exception e)
            {
                objOG.Estado = false;
                objOG.Mensaje = e.Message;
                // The inner exception's message, if any, is added after a carriage return.
                objOG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objOG.AddException(e);
                return objOG;
            }
            return objOG;

        }
        /// <summary>
        /// Obtiene un listado de todos los V_OpCostes de la base de datos.
        /// </summary>
        public override Globales.ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            Globales.ObjGlobal objOG = new Globales.ObjGlobal();
            List<V_OpCostes> Lista = new List<V_OpCostes>();
            string sqInclude = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Only the empty string counts as absent here, whereas GetWPages and GetWPag also
                // treat whitespace-only text as absent.
                if (sqlWhere != "")
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (sqlAnd != "")
                        sqInclude += "it." + sqlAnd + " AND (";

                    sqInclude += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_serie LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.DescCentro LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_articulo LIKE @busqueda";
                    sqInclude += "  ||  it.DescArticulo LIKE @busqueda";
                    sqInclude += "  ||  it.Lote LIKE @busqueda";
                    sqInclude += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sqInclude += "  ||  it.Observaciones_cierre LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Personas_teoricas AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Maquina LIKE @busqueda";
                    sqInclude += "  ||  it.DescMaquina LIKE @busqueda";
                    sqInclude += "  ||  it.DiaNombre LIKE @busqueda";
                    sqInclude += "  ||  it.MesNombre LIKE @busqueda";
                    sqInclude += "  ||  it.SemanaNumero LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.PPH AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.DO AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    if (sqlAnd != "")
                        sqInclude += ")";
                }
                else if (sqlAnd != "")
                    sqInclude += "it." + sqlAnd;
                else
                    sqInclude = "1=1";

                    // ObjectQuery.Where(string, params) parses sqInclude as Entity SQL and binds
                    // @busqueda from parametros, which is empty when no search text was given.
                    Lista = db.V_OpCostes.Where(sqInclude, parametros.ToArray()).ToList();
                objOG.Estado = true;
                objOG.Serializa<List<V_OpCostes>>(Lista);


                return objOG;

            }
            catch (Exception e)
            {
                objOG.Estado = false;
                objOG.Mensaje = e.Message;
                objOG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                // On failure the list is still serialized; it stays empty unless ToList had
                // already finished.
                objOG.Serializa<List<V_OpCostes>>(Lista);
                objOG.AddException(e);

                return objOG;
            }
        }

        /// <summary>
        /// Obtiene el número de páginas de V_OpCostes de la base de datos.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd) {
            // Builds the same predicate as GetW but puts the whole sqlAnd condition in outer
            // parentheses. It then counts the matches and rounds up to whole pages of TAMAÑO_PAG
            // rows.
            string sqInclude = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqInclude += "(it." + sqlAnd + " AND (";

                    sqInclude += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_serie LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.DescCentro LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_articulo LIKE @busqueda";
                    sqInclude += "  ||  it.DescArticulo LIKE @busqueda";
                    sqInclude += "  ||  it.Lote LIKE @busqueda";
                    sqInclude += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sqInclude += "  ||  it.Observaciones_cierre LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Personas_teoricas AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Maquina LIKE @busqueda";
                    sqInclude += "  ||  it.DescMaquina LIKE @busqueda";
                    sqInclude += "  ||  it.DiaNombre LIKE @busqueda";
                    sqInclude += "  ||  it.MesNombre LIKE @busqueda";
                    sqInclude += "  ||  it.SemanaNumero LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.PPH AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.DO AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqInclude += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqInclude += "(it." + sqlAnd + ")";
                else
                    sqInclude = "1=1";
                    
                int nPags = db.V_OpCostes.Where(sqInclude, parametros.ToArray()).Count();
                 // Ceiling division: 45 rows with a page size of 20 give 2 full pages plus 1 for
                 // the remainder of 5, so 3; 40 rows give exactly 2; 0 rows give 0.
                 return (((int)(nPags % Globales.VariablesGlobales.TAMAÑO_PAG)) == 0 ? (((int)(nPags / Globales.VariablesGlobales.TAMAÑO_PAG))) : (((int)(nPags / Globales.VariablesGlobales.TAMAÑO_PAG)) + 1));
                 
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Obtiene una página de V_OpCostes de la base de datos; el primer número de página es el cero.
        /// </summary>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // The predicate is built the same way as in GetWPages, so the page count there matches
            // the pages this method can return.
            string sqInclude = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("busqueda", "%" + sqlWhere + "%"));

                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqInclude += "(it." + sqlAnd + " AND (";

                    sqInclude += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_serie LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Fk_centro AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.DescCentro LIKE @busqueda";
                    sqInclude += "  ||  it.Fk_articulo LIKE @busqueda";
                    sqInclude += "  ||  it.DescArticulo LIKE @busqueda";
                    sqInclude += "  ||  it.Lote LIKE @busqueda";
                    sqInclude += "  ||  it.Lote_etiqueta LIKE @busqueda";
                    sqInclude += "  ||  it.Observaciones_cierre LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Personas_teoricas AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  it.Maquina LIKE @busqueda";
                    sqInclude += "  ||  it.DescMaquina LIKE @busqueda";
                    sqInclude += "  ||  it.DiaNombre LIKE @busqueda";
                    sqInclude += "  ||  it.MesNombre LIKE @busqueda";
                    sqInclude += "  ||  it.SemanaNumero LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.PPH AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.DO AS System.String) LIKE @busqueda";
                    sqInclude += "  ||  CAST( it.Añada AS System.String) LIKE @busqueda";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                        sqInclude += "))";
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                    sqInclude += "(it." + sqlAnd + ")";
                else
                    sqInclude = "1=1";

                // Sorting by Id gives Skip a fixed order; LINQ to Entities needs a sorted source
                // before Skip. Example: nPag 2 with a page size of 20 skips 40 rows and takes the
                // next 20.
                IQueryable<V_OpCostes> query = db.V_OpCostes.Where(sqInclude, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objOG = new Globales.ObjGlobal();
                objOG.Serializa<List<V_OpCostes>>(query.ToList());
                return objOG;
            }
            catch (Exception er)
            {
                throw er;
            }
        }

        /// <summary>
        /// Comprueba si existe el registro en la base de datos
        /// </summary>
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            // Only the Id of the deserialized entity is used.
            V_OpCostes dato = aux.DeSerializa<V_OpCostes>();
            return Existe(dato.Id);
        }

        /// <summary>
        /// Busca un registro en la base de datos atraves de un Id
        /// </summary>
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal objOG = new Globales.ObjGlobal();
            try
            {
                V_OpCostes dato = obj.DeSerializa<V_OpCostes>();
                // FirstOrDefault returns the first match even if the Id repeats, where the
                // SingleOrDefault lookups above would throw.
                var result = db.V_OpCostes.FirstOrDefault(e => e.Id == dato.Id);
                // Comprobamos que no es nulo.

                if (result != null)
                {
                    objOG.Estado = true;
                    objOG.Serializa<V_OpCostes>(result);
                    return objOG;
                }
            }
            catch (Exception e)
            {
                objOG.Estado = false;
                objOG.Mensaje = e.Message;
                objOG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objOG.AddException(e);
                return objOG;
            }
            // Reached when no row matches: the ObjGlobal has no payload and its Estado is left as
            // ObjGlobal sets it.
            return objOG;

        }
        #endregion
    }
}
