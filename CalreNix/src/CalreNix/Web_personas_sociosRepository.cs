/*
 * Looks up, searches, pages and updates Web_personas_socios rows keyed by the string Usuario_web,
 * exchanging data with callers as ObjGlobal envelopes. Every query except GetById runs on db, an
 * Entities context created on first use from variablesConexion and reused afterwards; GetById
 * reads the ObjectSet of the context given to the base class. Search predicates are Entity SQL
 * text over the alias it, with the free text bound as @filtro. The paging methods rethrow errors,
 * while the lookup and update methods report them in the ObjGlobal.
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
    public class Web_personas_sociosRepository : Repository<Web_personas_socios>
    {
        public DataManager _dataManager;
        Entities _db;
        /// <summary>
        /// The constructor always replaces this default, so db and dataManager use the caller's
        /// connection settings.
        /// </summary>
        public VariablesServicio variablesConexion = new VariablesServicio();
        public Web_personas_sociosRepository(ObjectContext context, VariablesServicio aux)
                    : base(context)
        {
            variablesConexion = aux;
        }
        /// <summary>
        /// The context is built on first read and cached, so all queries and saves here share one
        /// context. Setting it to null makes the next read create a new one.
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
        /// Each read returns a newly built DataManager, so a value assigned through the setter does
        /// not survive the next read.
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
        /// Uses the base class's ObjectSet, not db. It returns null when no row has this
        /// Usuario_web and throws if several do.
        /// </summary>
        public Web_personas_socios GetById(string Usuario_web)
        {
            return this.ObjectSet.SingleOrDefault(e => e.Usuario_web == Usuario_web);
        }
        /// <summary>
        /// True when exactly one row in db has this Usuario_web.
        /// </summary>
        public bool Existe(string Usuario_web)
        {
            return db.Web_personas_socios.SingleOrDefault(e => e.Usuario_web == Usuario_web) != null;
        }
        #endregion
        #region metodos generados
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string sqlW = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    // The % wildcards on both sides make the search a contains-match.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        sqlW += "(it." + sqlAnd + " AND (";
                    }
                    // A row matches when any of these four columns contains the filter text,
                    // because || is Entity SQL's OR.
                    sqlW += "  it.Usuario_web LIKE @filtro";
                    sqlW += "  ||  it.Nombre_usuario LIKE @filtro";
                    sqlW += "  ||  it.Fk_persona LIKE @filtro";
                    sqlW += "  ||  it.Codigo_socio LIKE @filtro";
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
                int registros = db.Web_personas_socios.Where(sqlW, parametros.ToArray()).Count();

                // A partial last page adds one: 40 rows at 20 per page give 2 pages, while 0 rows
                // give 0.
                return registros % VariablesGlobales.TAMAÑO_PAG == 0 ? registros / VariablesGlobales.TAMAÑO_PAG : registros / VariablesGlobales.TAMAÑO_PAG + 1;
            }
            catch (Exception ex)
            {
                // Errors propagate to the caller instead of being returned in an ObjGlobal.
                throw ex;
            }
        }
        /// <summary>
        /// Returns page nPag, counting from 0, as a serialized list. The predicate text matches
        /// GetWPages, so the pages line up with the count it reports.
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
                    sqlW += "  it.Usuario_web LIKE @filtro";
                    sqlW += "  ||  it.Nombre_usuario LIKE @filtro";
                    sqlW += "  ||  it.Fk_persona LIKE @filtro";
                    sqlW += "  ||  it.Codigo_socio LIKE @filtro";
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
                // Entity SQL needs ordering before Skip. Ordering by the Usuario_web key gives
                // pages a fixed sequence, and the page starts at row TAMAÑO_PAG × nPag.
                var fields = db.Web_personas_socios.Where(sqlW, parametros.ToArray()).OrderBy("it.Usuario_web").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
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
        /// Only Usuario_web is read from the deserialized object.
        /// </summary>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            Web_personas_socios obj = aux.DeSerializa<Web_personas_socios>();
            return Existe(obj.Usuario_web);
        }
                
        /// <summary>
        /// When no row has the model's Usuario_web, the envelope returns with nothing serialized
        /// and Estado at ObjGlobal's default. Errors set Estado false and carry the messages.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                Web_personas_socios modelo = obj.DeSerializa<Web_personas_socios>();
                Web_personas_socios Web_personas_socios = db.Web_personas_socios.FirstOrDefault(e => e.Usuario_web == modelo.Usuario_web);
                if (Web_personas_socios != null)
                {
                    retorno.Estado = true;
                    retorno.Serializa(Web_personas_socios);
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
                
        public override ObjGlobal Update(ObjGlobal aux)
        {
            Web_personas_socios obj = aux.DeSerializa<Web_personas_socios>();
            return Update(obj);
        }
        public ObjGlobal Update(Web_personas_socios obj)
        {
            ObjGlobal retorno = new ObjGlobal();
            try
            {
                // ApplyChanges applies obj's carried change state to the shared db context, and
                // SaveChanges writes it. On failure, obj is still serialized back beside the
                // error.
                db.Web_personas_socios.ApplyChanges(obj);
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
                retorno.Serializa(obj);
                return retorno;
            }
        }
               
        #endregion
    }
}
