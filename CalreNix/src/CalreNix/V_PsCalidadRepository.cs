/*
 * Reads rows of the V_PsCalidad view in three ways: date-windowed raw SQL run through
 * ExecuteStoreQuery, free-text paging built as Entity SQL over the "it" alias, and lookups by Id.
 * Most queries go through the lazily created Entities in db. That context is built from
 * variablesConexion, so the constructor must assign that field before any query runs. GetById
 * instead uses the base class's ObjectSet. Lists and single rows are returned packed into an
 * ObjGlobal through Serializa. GetWPages and GetWPag build identical where-clauses, so their page
 * counts and page contents stay consistent only while both are edited together.
 */
using BelteFen;
using Globales;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using System.Data.SqlTypes;
using System.Linq;

namespace CalreNix
{
    public class V_PsCalidadRepository : Repository<V_PsCalidad>
    {

        /// <summary>
        /// Obtiene el numero total de registros con búsqueda
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // "WHERE 1=1" lets every optional filter be appended with a leading " AND". Each
                // placeholder number is taken from parametros.Count before the matching Add, so
                // {n} always points at the n-th array entry; with both dates set the query uses
                // {0} and {1}.
                string consulta = "SELECT COUNT(Numero) as cuenta FROM V_PsCalidad WHERE 1=1";
                List<object> parametros = new List<object>();

                // Each bound is added only when Funciones.IsDate accepts it, so a missing start or
                // end simply leaves that side of the range open.
                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta += " AND Fecha>={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMinima(filtro.FechaInicio));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND Fecha<={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                }

                // COUNT returns one row even when nothing matches, so the result is 0 in that
                // case; FirstOrDefault would also yield 0 if no row came back.
                return db.ExecuteStoreQuery<int>(consulta, parametros.ToArray()).FirstOrDefault();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Obtiene página con filtro
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public override ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            try
            {
                // Both limits start at the smallest value SQL Server's datetime accepts, so they
                // are valid query parameters even when later steps leave them unchanged.
                DateTime FechaInicio = SqlDateTime.MinValue.Value;
                DateTime FechaFin = SqlDateTime.MinValue.Value;
                string consulta;
                List<object> parametros = new List<object>();

                //si es una página posterior de una búsqueda, ponemos la fecha de fin al día anterior a la última de la página anterior
                if (Funciones.IsDate(filtro.FechaUltimaPagina))
                {
                    // When a previous page's date is supplied, the window ends one day before it
                    // and the database is not consulted for a maximum.
                    DateTime sql = Extensores.ToDateTime(filtro.FechaUltimaPagina);
                    FechaFin = sql.AddDays(-1);
                }
                else
                {
                    // Otherwise the window ends at the newest Fecha in Ps_calidad, capped by the
                    // filter end when one is valid. If there are no such rows, Max returns null
                    // and the end becomes the current time.
                    DateTime? fechaMaxima = Extensores.ToDateTimeNullable(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                    DateTime? fechaAux = Funciones.IsDate(filtro.FechaFin) ? db.Ps_calidad.Select(x => x.Fecha).Where(fecha => fecha <= fechaMaxima).Max(x => x) : db.Ps_calidad.Select(x => x.Fecha).Max(x => x);
                    FechaFin = fechaAux ?? DateTime.Now;
                }

                //si la fecha de fin es posterior a la fecha de fin de búsqueda, ponemos fecha de fin a la fecha de fin de búsqueda
                if (Funciones.IsDate(filtro.FechaFin) && FechaFin > filtro.FechaFin)
                {
                    // Clamping keeps a FechaUltimaPagina later than the user's end date from
                    // reaching past the requested range.
                    FechaFin = Extensores.ToDateTime(filtro.FechaFin);
                }

                //si el rango es mayor que tres meses, se sitúa la fecha de inicio en tres meses de diferencia, para que no cargue más de tres meses de datos de golpe
                if (FechaFin > SqlDateTime.MinValue.Value.AddMonths(3))
                {
                    FechaInicio = FechaFin.AddMonths(-3);
                }

                // This reuses the optional filter scheme of GetNumRegistrosFiltrado, so the user's
                // range and the three-month window are ANDed together.
                consulta = "SELECT *  FROM V_PsCalidad WHERE 1=1";

                if (Funciones.IsDate(filtro.FechaInicio))
                {
                    consulta += " AND Fecha>={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMinima(filtro.FechaInicio));
                }
                if (Funciones.IsDate(filtro.FechaFin))
                {
                    consulta += " AND Fecha<={" + parametros.Count + "}";
                    parametros.Add(Funciones.FechaConHoraMaxima(filtro.FechaFin));
                }

                //ALWAYS
                consulta += " AND Fecha <= {" + parametros.Count + "} AND Fecha>={" + (parametros.Count + 1) + "}";
                parametros.Add(Funciones.FechaConHoraMaxima(FechaFin));
                parametros.Add(Funciones.FechaConHoraMinima(FechaInicio));




                // Sorting newest first puts the earliest date of the page in its last row, which
                // is the value a following call can pass as FechaUltimaPagina. Fk_serie and Numero
                // break ties between rows on the same date.
                consulta += " ORDER BY Fecha DESC,Fk_serie DESC,Numero DESC";


                // The store query maps result columns onto V_PsCalidad properties by name, so the
                // view's column names must match the entity.
                ObjectResult<V_PsCalidad> query = db.ExecuteStoreQuery<V_PsCalidad>(consulta, parametros.ToArray());

                ObjGlobal objRet = new ObjGlobal();
                // ToList runs the query here, inside the try.
                objRet.Serializa(query.ToList());
                return objRet;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Variables de conexión
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        /// <summary>
        /// The context goes to the base class, which backs ObjectSet; db does not use it and opens
        /// its own Entities from aux.CadenaConexio.
        /// </summary>
        public V_PsCalidadRepository(ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// Contexto base de datos
        /// </summary>
        public Entities db
        {
            // The context is created on the first read and reused afterwards until the setter
            // replaces it.
            get { return _db ?? (_db = new Entities(variablesConexion.CadenaConexio)); }
            set { _db = value; }
        }
        public DataManager _dataManager;
        public DataManager dataManager
        {
            // Every read builds a new DataManager from variablesConexion and stores it in
            // _dataManager, so a value assigned through the setter is never returned by this
            // getter.
            get { return _dataManager = new DataManager(variablesConexion); }
            set { _dataManager = value; }
        }
        private Entities _db;
        /// <summary>
        /// Obtiene la entidad V_PsCalidad del repositorio
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public V_PsCalidad GetById(Guid Id)
        {
            // SingleOrDefault returns null when no row has this Id and throws if more than one
            // does.
            return ObjectSet.SingleOrDefault(e => e.Id == Id);
        }

        /// <summary>
        /// Obtiene la existencia de la entidad V_PsCalidad del repositorio
        /// </summary>
        /// <param name="Id"></param>
        /// <returns></returns>
        public bool Existe(Guid Id)
        {
            // This goes through db rather than the base ObjectSet, and, like GetById, throws if
            // the Id is not unique.
            return db.V_PsCalidad.SingleOrDefault(e => e.Id == Id) != null;
        }

        /// <summary>
        /// Método que obtiene el total de páginas mediante where
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(String sqlWhere, String sqlAnd)
        {
            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                // The search text is wrapped in % so that LIKE matches it anywhere in a column,
                // and the same single parameter is used in every comparison. Guid and numeric
                // columns are cast to String first, and "||" is the Entity SQL OR.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    // sqlAnd is prefixed with "it.", so it must start with a property name.
                    // Example: "Fk_empresa = 1" yields "(it.Fk_empresa = 1 AND ( ...search... ))".
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + " AND (";
                    where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_serie LIKE @busqueda";
                    where += "  ||  it.Desc_serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_articulo LIKE @busqueda";
                    where += "  ||  it.Desc_articulo LIKE @busqueda";
                    where += "  ||  it.Albaranes LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    where += "  ||  it.Desc_empresa LIKE @busqueda";
                    where += "  ||  it.Usuario_creacion LIKE @busqueda";
                    where += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    where += "  ||  it.Observaciones LIKE @busqueda";
                    where += "  ||  it.Codigo_plantilla_precios_persona LIKE @busqueda";
                    where += "  ||  it.Fk_articulo_escandallo LIKE @busqueda";
                    where += "  ||  it.Desc_articulo_escandallo LIKE @busqueda";
                    where += "  ||  it.Fk_persona LIKE @busqueda";
                    where += "  ||  it.NombreCompleto LIKE @busqueda";
                    where += "  ||  it.Identificacion LIKE @busqueda";
                    where += "  ||  it.Fiscal_direccion LIKE @busqueda";
                    where += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                    where += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    where += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }

                // Where(string, ObjectParameter[]) parses the text as Entity SQL against the
                // V_PsCalidad set, with @busqueda bound to the first parameter.
                int n = db.V_PsCalidad.Where(where, parametros).Count();

                // This is ceiling division. With a page size of 20, n = 45 gives 2 full pages plus
                // a remainder, so 3; n = 40 gives 2; and n = 0 gives 0.
                return (n % VariablesGlobales.TAMAÑO_PAG) == 0 ? (n / VariablesGlobales.TAMAÑO_PAG) : ((n / VariablesGlobales.TAMAÑO_PAG) + 1);
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Método que obtiene una lista mediante where
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override ObjGlobal GetWPag(ushort nPag, String sqlWhere, String sqlAnd)
        {

            string where = "";
            ObjectParameter[] parametros = new ObjectParameter[0];

            try
            {
                // This clause is copied from GetWPages, and the two must stay identical or the
                // page count will not match the pages returned.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("busqueda", "%" + sqlWhere + "%") };
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "(it." + sqlAnd + " AND (";
                    where += "  CAST( it.Id AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_serie LIKE @busqueda";
                    where += "  ||  it.Desc_serie LIKE @busqueda";
                    where += "  ||  CAST( it.Numero AS System.String) LIKE @busqueda";
                    where += "  ||  it.Fk_articulo LIKE @busqueda";
                    where += "  ||  it.Desc_articulo LIKE @busqueda";
                    where += "  ||  it.Albaranes LIKE @busqueda";
                    where += "  ||  CAST( it.Fk_empresa AS System.String) LIKE @busqueda";
                    where += "  ||  it.Desc_empresa LIKE @busqueda";
                    where += "  ||  it.Usuario_creacion LIKE @busqueda";
                    where += "  ||  it.Usuario_modificacion LIKE @busqueda";
                    where += "  ||  it.Observaciones LIKE @busqueda";
                    where += "  ||  it.Codigo_plantilla_precios_persona LIKE @busqueda";
                    where += "  ||  it.Fk_articulo_escandallo LIKE @busqueda";
                    where += "  ||  it.Desc_articulo_escandallo LIKE @busqueda";
                    where += "  ||  it.Fk_persona LIKE @busqueda";
                    where += "  ||  it.NombreCompleto LIKE @busqueda";
                    where += "  ||  it.Identificacion LIKE @busqueda";
                    where += "  ||  it.Fiscal_direccion LIKE @busqueda";
                    where += "  ||  it.Fiscal_codigo_postal LIKE @busqueda";
                    where += "  ||  it.Fiscal_municipio LIKE @busqueda";
                    where += "  ||  it.Fiscal_provincia LIKE @busqueda";
                    if (!String.IsNullOrWhiteSpace(sqlAnd))
                        where += "))";
                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where += "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // Ordering by Id gives Skip and Take a stable order between calls. nPag is
                // zero-based: page 0 holds rows 0 to TAMAÑO_PAG-1, and page 2 starts at row
                // 2*TAMAÑO_PAG.
                var query = db.V_PsCalidad.Where(where, parametros).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);

                ObjGlobal objRet = new ObjGlobal();
                objRet.Serializa(query.ToList());
                return objRet;
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        
        /// <summary>
        /// Comprueba la existencia de la entidad V_PsCalidad
        /// </summary>
        /// <param name="aux"></param>
        /// <returns></returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {


            // Only the Id of the deserialized object is used, so the other fields sent in aux do
            // not affect the result.
            V_PsCalidad objDes = aux.DeSerializa<V_PsCalidad>();
            return Existe(objDes.Id);

        }

        /// <summary>
        /// Obtiene la entidad V_PsCalidad del repositorio mediante la clave
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objRet = new ObjGlobal();

            try
            {
                V_PsCalidad objDes = obj.DeSerializa<V_PsCalidad>();
                // FirstOrDefault here does not throw on duplicate Ids, unlike Existe and GetById.
                V_PsCalidad eBBDD = db.V_PsCalidad.FirstOrDefault(e => e.Id == objDes.Id);
                if (eBBDD != null)
                {
                    // Estado is set to true only on a hit; the payload then holds the row as read
                    // from the database, not the object that was sent in.
                    objRet.Estado = true;
                    objRet.Serializa(eBBDD);
                    return objRet;
                }
            }
            catch (Exception e)
            {
                objRet.Estado = false;
                objRet.Mensaje = e.Message;
                // The inner exception's message, when present, is appended after a carriage return
                // so that both causes reach the caller.
                objRet.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                objRet.AddException(e);
                return objRet;
            }

            // Reached when no row matches: the returned ObjGlobal has no payload and an Estado
            // left as the ObjGlobal constructor set it.
            return objRet;
        }
    }
}
