/*
 * Serves Personas_mensajes rows, keyed by a Guid Id, to callers that exchange ObjGlobal wrappers:
 * lookup, existence checks, paged text search and updates. GetWPages and GetWPag build the same
 * Entity SQL filter, so a caller can learn the page count and then fetch pages by zero-based
 * number. Every query except GetById runs on db, an Entities context created lazily from
 * variablesConexion; GetById uses the base class's ObjectSet. The ObjGlobal lookup and Update
 * return failures inside an ObjGlobal, while the paging methods let exceptions through.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Security.Cryptography;
using CalreNix;
using System.Dynamic;

namespace CalreNix
{
    public class Personas_mensajesRepository : Repository<Personas_mensajes>
    {
        #region variables
        public DataManager _dataManager;
        private Entities _db;
        /// <summary>
        /// variabes de globales Http
        /// </summary>
        public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        #endregion
        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="context"></param>
        public Personas_mensajesRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio. Its CadenaConexio feeds db, so this must be
            // set before db is first read.
            variablesConexion = aux;
        }
        /// <summary>
        /// EF data base
        /// </summary>
        public Entities db
        {
            get
            {
                // The context is built once, on the first read, and then cached. The setter allows
                // another context to be injected.
                if (this._db != null)
                    return this._db;
                return this._db = new Entities(variablesConexion.CadenaConexio);
            }
            set
            {
                this._db = value;
            }
        }
        #region Métodos auxiliares
        /// <summary>
        /// DataManager
        /// </summary>
        public DataManager dataManager
        {
            get
            {
                // A fresh DataManager is built and stored on every read, replacing whatever was
                // set before.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion
        #region Método que devuelve un Personas_mensajes por Código
        public Personas_mensajes GetById(Guid Id)
        {
            // Null when no row matches. SingleOrDefault throws if more than one row matches.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }
        #endregion

        #region Método que devuelve si el objeto existe por Código
        public bool Existe(Guid Id)
        {
            return db.Personas_mensajes.Where(e => e.Id == Id).SingleOrDefault() != null;
        }
        #endregion

        #region Métodos Genéricos para Servicios
        #region Métodos que devuelven el nº de páginas y
        /// <summary>
        /// Método que devuelve el nº de páginas
        /// </summary>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // There are three cases: a search text, optionally combined with sqlAnd; sqlAnd
                // alone; or neither, in which case "1=1" keeps all rows.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted as raw Entity SQL after "it.", so it must be a predicate
                    // on a property, such as "Fk_persona = 'X'". That yields "(it.Fk_persona = 'X'
                    // AND (  CAST( it.Id ... ) LIKE @filtro || ... ))".
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    // The text is bound as @filtro between % wildcards, so it matches a substring
                    // of any listed column. The || joins the columns as Entity SQL OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Id AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_persona LIKE @filtro";
                    where += "  ||  it.Fk_mensaje LIKE @filtro";
                    where += "  ||  it.Usuario_desativado LIKE @filtro";
                    where += "  ||  it.Series_tipo_doc LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "))";

                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                int npags = db.Personas_mensajes.Where(where, parametros.ToArray()).Count();
                // This is ceiling division. If TAMAÑO_PAG were 20, then 41 rows give 2 remainder
                // 1, so 3 pages; 60 rows give 3 pages; no rows give 0 pages.
                return npags % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? npags / Globales.VariablesGlobales.TAMAÑO_PAG : (npags / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                // The exception reaches the caller directly rather than being returned in an
                // ObjGlobal.
                throw ex;
            }
        }
        /// <summary>
        /// Método que devuelve una página concreta
        /// </summary>
        /// <param name="nPag"></param>
        /// <param name="sqlWhere"></param>
        /// <param name="sqlAnd"></param>
        /// <returns></returns>
        public override Globales.ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string where = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // This filter must stay the same as the one in GetWPages, so that the counted
                // pages can all be fetched.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  CAST( it.Id AS System.String) LIKE @filtro";
                    where += "  ||  it.Fk_persona LIKE @filtro";
                    where += "  ||  it.Fk_mensaje LIKE @filtro";
                    where += "  ||  it.Usuario_desativado LIKE @filtro";
                    where += "  ||  it.Series_tipo_doc LIKE @filtro";
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "))";

                }
                else if (!String.IsNullOrWhiteSpace(sqlAnd))
                {
                    where = "(it." + sqlAnd + ")";
                }
                else
                {
                    where = "1=1";
                }
                // Ordering by Id fixes the sequence, so consecutive pages do not overlap. nPag is
                // zero-based: page 3 skips 3 * TAMAÑO_PAG rows. The query executes at ToList.
                var Personas_mensajes = db.Personas_mensajes.Where(where, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
                // Only the list goes into the wrapper and Estado is left unset. Requesting a page
                // past the end gives an empty list.
                objGlobal.Serializa<List<Personas_mensajes>>(Personas_mensajes.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Método que comprueba si un Personas_mensajes existe por Id
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Personas_mensajes obj = aux.DeSerializa<Personas_mensajes>();
            // Only the Id of the deserialized entity is used.
            return Existe(obj.Id);
        }
        #endregion
        #region Método que devuelve un registro pasado el Id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Personas_mensajes mPersonas_mensajes = obj.DeSerializa<Personas_mensajes>();
                // When no row matches, the method ends at the final return with aux unchanged: no
                // Estado is set and no entity is serialized.
                Personas_mensajes Personas_mensajes = db.Personas_mensajes.Where(e => e.Id == mPersonas_mensajes.Id).FirstOrDefault();
                if (Personas_mensajes != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Personas_mensajes>(Personas_mensajes);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }
        #endregion

        #region Método para actualizar
        public override Globales.ObjGlobal Update(Globales.ObjGlobal aux)
        {
            // Unwraps the entity and passes it to the typed overload.
            Personas_mensajes obj = aux.DeSerializa<Personas_mensajes>();
            return Update(obj);
        }

        public Globales.ObjGlobal Update(Personas_mensajes obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db's context with its carried change state, and
                // SaveChanges persists it. obj is serialized back into aux whether the save
                // succeeds or fails.
                db.Personas_mensajes.ApplyChanges(obj);
                this.db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";

                aux.Serializa<Personas_mensajes>(obj);


                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // The outer message is added a second time, followed by a carriage return and the
                // inner message when there is one. For example, "E" with inner "I" gives "EE\rI".
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);

                aux.Serializa<Personas_mensajes>(obj);
                return aux;
            }
        }
        #endregion

        #endregion
    }
}
