/*
 * Serves Personas_campos_usuario rows, identified by the pair fk_persona and fk_campo, to callers
 * that pass ObjGlobal wrappers. It supports lookup with or without linked entities, existence
 * checks and paged text search. Each ObjGlobal method deserializes an entity only to read its key,
 * queries db, and serializes the result into a new ObjGlobal. GetWPages and GetWPag share one
 * Entity SQL filter, so a caller can get the page count first and then request pages by number. db
 * is an Entities context built lazily from variablesConexion; GetById alone reads through the base
 * class's ObjectSet.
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
    public class Personas_campos_usuarioRepository : Repository<Personas_campos_usuario>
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
        public Personas_campos_usuarioRepository(System.Data.Objects.ObjectContext context, Globales.VariablesServicio aux)
            : base(context)
        {
            // Replaces the default VariablesServicio. db reads its connection string from here, so
            // this must be set before db is first used.
            variablesConexion = aux;
        }
        /// <summary>
        /// EF data base
        /// </summary>
        public Entities db
        {
            get
            {
                // The context is created on the first read and then reused. The setter can inject
                // a different context.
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
                // Every read constructs a new DataManager and overwrites _dataManager, so a value
                // assigned through the setter does not survive the next read.
                return this._dataManager = new DataManager(variablesConexion);
            }
            set
            {
                this._dataManager = value;
            }
        }
        #endregion
        #region Método que devuelve un Personas_campos_usuario por Código
        public Personas_campos_usuario GetById(string fk_persona, Guid fk_campo)
        {
            // Both key parts must match. SingleOrDefault gives null for no match and throws if the
            // pair occurs more than once.
            return ObjectSet.Where(e => e.fk_persona == fk_persona && e.fk_campo == fk_campo).SingleOrDefault();
        }
        #endregion

        #region Método que devuelve si el objeto existe por Código
        public bool Existe(string fk_persona, Guid fk_campo)
        {
            return db.Personas_campos_usuario.Where(e => e.fk_persona == fk_persona && e.fk_campo == fk_campo).SingleOrDefault() != null;
        }
        #endregion

        #region Método que devuelve la entidad con sus entidades enlazadas
        public Personas_campos_usuario GetByIdIncludes(string fk_persona, Guid fk_campo)
        {
            // Include eager-loads the Campos_usuario_opciones, Campos_usuario and Persona
            // navigation properties along with the row, so they are filled in when the entity is
            // returned.
            return db.Personas_campos_usuario.Include("Campos_usuario_opciones").Include("Campos_usuario").Include("Persona").Where(e => e.fk_persona == fk_persona && e.fk_campo == fk_campo).SingleOrDefault();
        }
        #endregion

        #region Métodos Genéricos para Servicios

        public override Globales.ObjGlobal GetByIdIncludesGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Personas_campos_usuario auxObj = obj.DeSerializa<Personas_campos_usuario>();
                // Runs the same query as GetByIdIncludes, using the key read from the wrapper, so
                // the linked entities travel inside the serialized result.
                Personas_campos_usuario Personas_campos_usuario = db.Personas_campos_usuario.Include("Campos_usuario_opciones").Include("Campos_usuario").Include("Persona").Where(e => e.fk_persona == auxObj.fk_persona && e.fk_campo == auxObj.fk_campo).SingleOrDefault();
                // When nothing matches, control falls through to the final return with aux
                // unchanged: Estado is not set and nothing is serialized.
                if (Personas_campos_usuario != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Personas_campos_usuario>(Personas_campos_usuario);
                    return aux;
                }
            }
            catch (Exception ex)
            {
                aux.Estado = false;
                aux.Mensaje = ex.Message;
                // When there is an inner exception, its message follows a carriage return, for
                // example "E\rI".
                aux.Mensaje += ex.InnerException != null && ex.InnerException.Message != null ? "\r" + ex.InnerException.Message : string.Empty;
                aux.AddException(ex);
                return aux;
            }
            return aux;
        }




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
                // There are three cases: a search text, optionally ANDed with sqlAnd; sqlAnd
                // alone; or neither, in which case "1=1" counts every row.
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // sqlAnd is pasted in as raw Entity SQL after "it.", so it must name a
                    // property, as in "fk_persona = 'X'". This gives "(it.fk_persona = 'X' AND (
                    // it.fk_persona LIKE @filtro || ... ))".
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    // The search text is bound as @filtro with % on both sides, so it matches
                    // anywhere inside a column. The || between the columns means OR.
                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.fk_persona LIKE @filtro";
                    where += "  ||  CAST( it.fk_campo AS System.String) LIKE @filtro";
                    where += "  ||  it.Valor LIKE @filtro";
                    where += "  ||  CAST( it.fk_opcion AS System.String) LIKE @filtro";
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
                int npags = db.Personas_campos_usuario.Where(where, parametros.ToArray()).Count();
                // This rounds up. If TAMAÑO_PAG were 10, 25 rows give 25 / 10 = 2 with remainder
                // 5, so 3 pages; 30 rows give 3 pages; 0 rows give 0 pages.
                return npags % Globales.VariablesGlobales.TAMAÑO_PAG == 0 ? npags / Globales.VariablesGlobales.TAMAÑO_PAG : (npags / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception ex)
            {
                // Exceptions propagate to the caller instead of being returned in an ObjGlobal.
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
                if (!String.IsNullOrWhiteSpace(sqlWhere))
                {
                    // This filter must match the one in GetWPages, or the page count and the
                    // fetched pages would disagree.
                    if (!String.IsNullOrWhiteSpace(sqlAnd)) where += "(it." + sqlAnd + " AND (";

                    parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    where += "  it.fk_persona LIKE @filtro";
                    where += "  ||  CAST( it.fk_campo AS System.String) LIKE @filtro";
                    where += "  ||  it.Valor LIKE @filtro";
                    where += "  ||  CAST( it.fk_opcion AS System.String) LIKE @filtro";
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
                // Rows are ordered by the composite key, fk_persona and then fk_campo, so every
                // row has one fixed place in the sequence. nPag is zero-based, so nPag 1 skips one
                // full page of TAMAÑO_PAG rows.
                var Personas_campos_usuario = db.Personas_campos_usuario.Where(where, parametros.ToArray()).OrderBy("it.fk_persona, it.fk_campo").Skip(Globales.VariablesGlobales.TAMAÑO_PAG * nPag).Take(Globales.VariablesGlobales.TAMAÑO_PAG);
                Globales.ObjGlobal objGlobal = new Globales.ObjGlobal();
                // Only the list is serialized and Estado is not set. A page beyond the last one
                // gives an empty list.
                objGlobal.Serializa<List<Personas_campos_usuario>>(Personas_campos_usuario.ToList());
                return objGlobal;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region Método que comprueba si un Personas_campos_usuario existe por Id
        public override bool ExisteByIdGlobal(Globales.ObjGlobal aux)
        {
            Personas_campos_usuario obj = aux.DeSerializa<Personas_campos_usuario>();
            // Only the two key fields of the wrapped entity are used.
            return Existe(obj.fk_persona, obj.fk_campo);
        }
        #endregion
        #region Método que devuelve un registro pasado el Id
        public override Globales.ObjGlobal GetByIdGlobal(Globales.ObjGlobal obj)
        {
            Globales.ObjGlobal aux = new Globales.ObjGlobal();
            try
            {
                Personas_campos_usuario mPersonas_campos_usuario = obj.DeSerializa<Personas_campos_usuario>();
                // FirstOrDefault takes the first match without checking for duplicates. With no
                // match, aux is returned unchanged.
                Personas_campos_usuario Personas_campos_usuario = db.Personas_campos_usuario.Where(e => e.fk_persona == mPersonas_campos_usuario.fk_persona && e.fk_campo == mPersonas_campos_usuario.fk_campo).FirstOrDefault();
                if (Personas_campos_usuario != null)
                {
                    aux.Estado = true;
                    aux.Serializa<Personas_campos_usuario>(Personas_campos_usuario);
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

        #endregion
    }
}
