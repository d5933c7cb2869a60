/*
 * Serves Personas_articulos rows, keyed by a Guid Id, to callers that exchange data through
 * ObjGlobal wrappers: lookup, existence checks, paged text search and updates. GetWPages and
 * GetWPag build the same Entity SQL filter from a search text and an extra predicate, so a caller
 * can ask for the page count first and then fetch pages by number. All queries except GetById go
 * through db, an Entities context built lazily from variablesConexion; GetById uses the base
 * class's ObjectSet. The ObjGlobal lookup and Update report failures inside the returned
 * ObjGlobal, while the paging methods let exceptions propagate.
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
    public class Personas_articulosRepository : Repository<Personas_articulos>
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
        public Personas_articulosRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio. Its CadenaConexio is the connection string
            // that db uses, so this assignment must happen before db is first read.
            variablesConexion = aux;
        }
        /// <summary>
        /// EF data base
        /// </summary>
        public Entities db
        {
            get
            {
                // The context is created once, on the first read, and then cached. The setter can
                // substitute another context.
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
                // A new DataManager is built on every read and stored in _dataManager, which
                // discards any value set earlier.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion
        #region Método que devuelve un Personas_articulos por Código
        public Personas_articulos GetById(Guid Id)
        {
            // Returns null when no row matches. SingleOrDefault throws if several rows match.
            return ObjectSet.Where(e => e.Id == Id).SingleOrDefault();
        }
        #endregion

        #region Método que devuelve si el objeto existe por Código
        public bool Existe(Guid Id)
        {
            return db.Personas_articulos.Where(e => e.Id == Id).SingleOrDefault() != null;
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
                // alone; or neither, in which case "1=1" keeps every row and no parameter is
                // bound.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is inserted as raw Entity SQL after "it.", so it must be a property
                    // predicate such as "Fk_persona = 'X'". With the search text "abc", the final
                    // filter reads "(it.Fk_persona = 'X' AND (  it.Fk_persona LIKE @filtro || ...
                    // ))".
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    // The text is wrapped in % wildcards and bound as @filtro, so "abc" matches
                    // any listed column that contains abc. The || that joins the columns is Entity
                    // SQL's OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Fk_persona LIKE @filtro";
                    where += "  ||  it.Fk_articulo LIKE @filtro";
                    where += "  ||  it.Codigo_externo LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    where += "  ||  it.Referencia LIKE @filtro";
                    where += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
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
                int npags = db.Personas_articulos.Where(where, parametros.ToArray()).Count();
                // This is ceiling division. If TAMAÑO_PAG were 20, then 45 rows give 45 / 20 = 2
                // with remainder 5, so 3 pages; 40 rows give exactly 2 pages; zero rows give 0
                // pages.
                return npags % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? npags / Globales.VariablesGlobales.TAMAÑO_PAG : (npags / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                // Errors are not wrapped in an ObjGlobal here; they reach the caller as
                // exceptions.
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
                // This filter must stay identical to the one in GetWPages, so that the page count
                // matches the pages that can actually be fetched.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.Fk_persona LIKE @filtro";
                    where += "  ||  it.Fk_articulo LIKE @filtro";
                    where += "  ||  it.Codigo_externo LIKE @filtro";
                    where += "  ||  it.Descripcion LIKE @filtro";
                    where += "  ||  it.Referencia LIKE @filtro";
                    where += "  ||  CAST( it.Id AS System.String) LIKE @filtro";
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
                // nPag is zero-based: page 0 skips nothing, and page 2 skips 2 * TAMAÑO_PAG rows.
                // Ordering by Id gives the pages one fixed sequence, so consecutive pages neither
                // overlap nor drop rows. The query runs at ToList below.
                var Personas_articulos = db.Personas_articulos.Where(where, parametros.ToArray()).OrderBy("it.Id").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
                // Only the list is serialized; Estado and Mensaje are left as a new ObjGlobal has
                // them. A page past the end yields an empty list.
                objGlobal.Serializa<List<Personas_articulos>>(Personas_articulos.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Método que comprueba si un Personas_articulos existe por Id
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Personas_articulos obj = aux.DeSerializa<Personas_articulos>();
            // Only the deserialized Id is used; all other fields of the wrapped entity are
            // ignored.
            return Existe(obj.Id);
        }
        #endregion
        #region Método que devuelve un registro pasado el Id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Personas_articulos mPersonas_articulos = obj.DeSerializa<Personas_articulos>();
                // When no row matches, control reaches the final return with aux unchanged: no
                // Estado is set and no entity is serialized.
                Personas_articulos Personas_articulos = db.Personas_articulos.Where(e => e.Id == mPersonas_articulos.Id).FirstOrDefault();
                if (Personas_articulos != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Personas_articulos>(Personas_articulos);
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
            // Unwraps the entity and delegates to the typed overload below.
            Personas_articulos obj = aux.DeSerializa<Personas_articulos>();
            return Update(obj);
        }

        public Globales.ObjGlobal Update(Personas_articulos obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                // ApplyChanges attaches obj to db's context with the change state it carries, and
                // SaveChanges writes that state. obj is serialized back into aux on success and on
                // failure, so the caller receives it either way.
                db.Personas_articulos.ApplyChanges(obj);
                this.db.SaveChanges();
                aux.Estado = true;
                aux.Mensaje = "Actualizado correctamente";

                aux.Serializa<Personas_articulos>(obj);


                return aux;
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // Mensaje ends up holding the outer message twice, followed by a carriage return
                // and the inner message when there is one. For example, "E" with inner "I" gives
                // "EE\rI".
                aux.Mensaje += ex.InnerException != null ? ex.Message + "\r" + ex.InnerException.Message : ex.Message;
                aux.AddException(ex);

                aux.Serializa<Personas_articulos>(obj);
                return aux;
            }
        }
        #endregion

        #endregion
    }
}
