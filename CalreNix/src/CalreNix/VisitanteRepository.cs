/*
 * Loads, searches, pages and updates Visitante rows for callers that exchange data as ObjGlobal
 * envelopes. Every query except GetById goes through db, an Entities context built on first use
 * from the connection string in variablesConexion and then kept by the repository. GetById instead
 * reads the ObjectSet of the context handed to the base class. The search methods build Entity SQL
 * predicate text over the default alias it, bind the free-text filter as the @filtro parameter and
 * pass both to ObjectQuery.Where. GetW, GetByIdGlobal and Update report failures inside the
 * returned ObjGlobal, while GetWPages and GetWPag rethrow them to the caller.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Data.SqlClient;
using System.Linq;
using static log4net.Appender.RollingFileAppender;

namespace CalreNix 
{
    public class VisitanteRepository : Repository<Visitante>
    {
        public DataManager _dataManager;
        Entities _db;
        /// <summary>
        /// The constructor always overwrites this default instance, so db and dataManager use the
        /// connection settings the caller passed in.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public VisitanteRepository(ObjectContext context, VariablesServicio aux)
                    : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// The context is created on first read and reused afterwards, so every query and
        /// SaveChanges here share one context and its tracked entities. Assigning through the
        /// setter swaps it, and assigning null makes the next read build a fresh one.
        /// </summary>
        public Entities db
        {
            get
            {
                if (_db != null)
                {
                    return _db;
                }
                else
                {
                    return _db = new Entities(variablesConexion.CadenaConexio);
                }
            }
            set { _db = value; }
        }
        /// <summary>
        /// Each read builds a new DataManager and stores it in _dataManager, so a value assigned
        /// through the setter is replaced the next time the property is read.
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        #region metodos propios
        /// <summary>
        /// Reads the base class's ObjectSet rather than db, so it sees the context given to the
        /// constructor. SingleOrDefault returns null when nothing matches and throws if more than
        /// one row has the Id.
        /// </summary>
        public Visitante GetById(Guid Id)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Id == Id);
        }
        /// <summary>
        /// Queries db and is true when exactly one row has the Id; if several rows do,
        /// SingleOrDefault throws instead of returning.
        /// </summary>
        public bool Existe(Guid Id)
        {
            return db.Visitantes.SingleOrDefault(e => e.Id == Id) != null;
        }
        #endregion
        #region metodos generados
        public override ObjGlobal GetW(string sqlWhere, string sqlAnd)
        {
            ObjGlobal retorno = new ObjGlobal();
            List<Visitante> elementos = new List<Visitante>();
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            string sqlW = "";
            try
            {
                if (sqlWhere != "")
                {
                    // The % on both sides turns each LIKE into a contains-match, so "ana" also
                    // matches "Mariana".
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (sqlAnd != "")
                    {
                        sqlW += "it." + sqlAnd + " AND (";
                    }
                    // Id is a Guid, so it is cast to a string before LIKE. In Entity SQL, || is
                    // OR, so a row matches if any listed column contains the filter.
                    sqlW += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Nombre LIKE @filtro";
                    sqlW += "  ||  it.Identificacion LIKE @filtro";
                    sqlW += "  ||  it.Contacto LIKE @filtro";
                    sqlW += "  ||  it.Motivo LIKE @filtro";
                    sqlW += "  ||  it.Telefono LIKE @filtro";
                    sqlW += "  ||  it.Empresa LIKE @filtro";
                    sqlW += "  ||  it.Plantilla_huella LIKE @filtro";
                    sqlW += "  ||  it.Observaciones LIKE @filtro";
                    sqlW += "  ||  it.Email LIKE @filtro";
                    if (sqlAnd != "")
                    {
                        sqlW += ")";
                    }
                }
                else if (sqlAnd != "")
                {
                    sqlW += "it." + sqlAnd;
                }
                else
                    sqlW = "1=1";

                // The query runs here. Any error in the sqlAnd text surfaces only at this point
                // and is caught below.
                elementos = db.Visitantes.Where(sqlW, parametros.ToArray()).ToList();

                retorno.Estado = true;
                retorno.Serializa(elementos);
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                // The inner exception's message is appended after a carriage return, so the caller
                // gets both messages in one string.
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                // The list is still serialized, and it stays empty when the query itself failed,
                // so the payload has the same shape as on success.
                retorno.Serializa(elementos);
                retorno.AddException(ex);
                return retorno;
            }
        }
        /// <summary>
        /// Returns how many pages of VariablesGlobales.TAMAÑO_PAG rows the filter yields, rounding
        /// up. With a page size of 20, 45 rows give 45 / 20 = 2 plus 1 for the remainder 5, so 3
        /// pages; 40 rows give exactly 2, and 0 rows give 0. Unlike GetW, null and whitespace-only
        /// inputs count as absent, and the combined predicate is wrapped in outer parentheses.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlW = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + " AND (";
                    }
                    sqlW += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Nombre LIKE @filtro";
                    sqlW += "  ||  it.Identificacion LIKE @filtro";
                    sqlW += "  ||  it.Contacto LIKE @filtro";
                    sqlW += "  ||  it.Motivo LIKE @filtro";
                    sqlW += "  ||  it.Telefono LIKE @filtro";
                    sqlW += "  ||  it.Empresa LIKE @filtro";
                    sqlW += "  ||  it.Plantilla_huella LIKE @filtro";
                    sqlW += "  ||  it.Observaciones LIKE @filtro";
                    sqlW += "  ||  it.Email LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlW += "(it." + sqlAnd + ")";
                }
                else
                    sqlW = "1=1";
                // Count runs as a server-side count over the filtered set, so no rows are loaded.
                int registros = db.Visitantes.Where(sqlW, parametros.ToArray()).Count();

                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : registros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Errors are rethrown rather than wrapped in an ObjGlobal, so callers must handle
                // them.
                throw ex;
            }
        }
        /// <summary>
        /// Returns one zero-based page: nPag 0 takes the first TAMAÑO_PAG rows, and nPag 2 skips 2
        /// × TAMAÑO_PAG rows. The predicate is built exactly as in GetWPages, so the page count and
        /// the page contents agree.
        /// </summary>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string sqlW = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + " AND (";
                    }
                    sqlW += "  CAST( it.Id AS System.String) LIKE @filtro";
                    sqlW += "  ||  it.Nombre LIKE @filtro";
                    sqlW += "  ||  it.Identificacion LIKE @filtro";
                    sqlW += "  ||  it.Contacto LIKE @filtro";
                    sqlW += "  ||  it.Motivo LIKE @filtro";
                    sqlW += "  ||  it.Telefono LIKE @filtro";
                    sqlW += "  ||  it.Empresa LIKE @filtro";
                    sqlW += "  ||  it.Plantilla_huella LIKE @filtro";
                    sqlW += "  ||  it.Observaciones LIKE @filtro";
                    sqlW += "  ||  it.Email LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "))";
                    }
                }
                else if (!string.IsNullOrWhiteSpace(sqlAnd))
                {
                    sqlW += "(it." + sqlAnd + ")";
                }
                else
                    sqlW = "1=1";
                // Entity SQL paging needs an ORDER BY before Skip. Ordering by Id also keeps
                // consecutive pages in a fixed sequence while the data is unchanged.
                var fields = db.Visitantes.Where(sqlW, parametros.ToArray()).OrderBy("it.Id").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                // Estado is not set here. Returning at all signals success, because failures
                // throw.
                ObjGlobal resultado = new ObjGlobal();
                resultado.Serializa(fields.ToList());
                return resultado;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Only the Id of the deserialized Visitante is used for the check.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Visitante obj = aux.DeSerializa<Visitante>();
            return Existe(obj.Id);
        }
                
        /// <summary>
        /// Looks up the row whose Id matches the deserialized model. If no row matches, nothing is
        /// serialized and Estado keeps ObjGlobal's default. Deserialization or query errors come
        /// back with Estado false and the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Visitante modelo = obj.DeSerializa<Visitante>();
                Visitante Visitante = db.Visitantes.FirstOrDefault(e => e.Id == modelo.Id);
                if (Visitante != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(Visitante);
                    return retorno;
                }
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
                retorno.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                return retorno;
            }
            return retorno;
        }
                
        /// <summary>
        /// Unpacks the envelope and delegates to the typed overload below.
        /// </summary>
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Visitante obj = aux.DeSerializa<Visitante>();
            return Update(obj);
        }
        public ObjGlobal Update(Visitante obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                // ApplyChanges brings obj and the change state it carries into the shared db
                // context, and SaveChanges then writes it to the database.
                db.Visitantes.ApplyChanges(obj);
                db.SaveChanges();
                retorno.Estado = true;
                retorno.Mensaje = "Actualizado correctamente";
                retorno.Serializa(obj);
                return retorno;
            }
            catch (Exception ex)
            {
                retorno.Estado = false;
                retorno.Mensaje = ex.Message;
				retorno.Mensaje += ex.InnerException != null ? "\r" + ex.InnerException.Message : string.Empty;
                retorno.AddException(ex);
                // obj is serialized back even on failure, so the caller receives the data it sent
                // together with the error.
                retorno.Serializa(obj);
                return retorno;
            }
        }
               
        #endregion
    }
}
