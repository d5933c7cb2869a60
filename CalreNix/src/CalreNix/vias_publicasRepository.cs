/*
 * Reads and updates rows of vias_publicas, each keyed by the string Codigo: lookup, existence
 * check, keyword-searched paging with a page count, and update. The Entities context is created
 * from variablesConexion.CadenaConexio on first use and reused afterwards. Paging builds an Entity
 * SQL predicate over Codigo, Descripcion and Codigo_sage, orders by Codigo and slices by
 * VariablesGlobales.TAMAÑO_PAG. Update applies the changes carried by a deserialized entity and
 * reports success or failure in ObjGlobal instead of throwing.
 */
using Globales;
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    public class vias_publicasRepository: Repository<vias_publicas>
    {
        /// <summary>
        /// Overwritten with a new DataManager on every read of dataManager.
        /// </summary>
        public DataManager _dataManager;

        /// <summary>
        /// Stays null until db is first read.
        /// </summary>
        private Entities _db;

        public VariablesServicio variablesConexion = new VariablesServicio();

        /// <summary>
        /// The base class keeps the passed context for ObjectSet; db builds a separate Entities
        /// from aux.CadenaConexio.
        /// </summary>
        public vias_publicasRepository(System.Data.Objects.ObjectContext context, VariablesServicio aux) : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                Entities entity;
                if (this._db != null)
                {
                    entity = this._db;
                }
                else
                {
                    entity = this._db = new Entities(variablesConexion.CadenaConexio);
                }
                return entity;
            }
            set
            {
                this._db = value;
            }
        }

        public DataManager dataManager
        {
            get
            {
                return _dataManager = new DataManager(variablesConexion);
            }
            set
            {
                _dataManager = value;
            }
        }

        /// <summary>
        /// Goes through the base ObjectSet; SingleOrDefault gives null on no match and throws if
        /// two rows share the Codigo.
        /// </summary>
        public vias_publicas GetById(string Codigo)
        {
            return ObjectSet.Where(e => e.Codigo.Equals(Codigo)).SingleOrDefault();
        }

        public bool Existe(string Codigo)
        {
            // Uses db, a different context from the one GetById uses.
            return (db.vias_publicas.Where(e => e.Codigo.Equals(Codigo)).SingleOrDefault() != null);
        }

        /// <summary>
        /// Page count is rounded up: 41 matches with a page size of 20 gives 2 pages plus 1 for the
        /// remainder, so 3.
        /// </summary>
        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereString = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                //Parte del Where que compara las Keys con una cadena
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    // An optional sqlAnd is prefixed with "it." and wraps the keyword alternatives
                    // as "(it.<sqlAnd> AND ( ... ))".
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "(it." + sqlAnd + " AND ("; }
                    whereString = whereString + "  it.Codigo LIKE @filtro";
                    whereString = whereString + "  ||  it.Descripcion LIKE @filtro";
                    whereString = whereString + "  ||  it.Codigo_sage LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "))"; }
                }
                else
                {
                    // Without a keyword no parameter is passed; "1=1" keeps the predicate
                    // non-empty.
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString = whereString + "(it." + sqlAnd + ")"; }
                    else { whereString = "1=1"; }
                }
                int numEntities = db.vias_publicas.Where(whereString, parametros).Count();
                return ((numEntities % VariablesGlobales.TAMAÑO_PAG == 0) ? (numEntities / VariablesGlobales.TAMAÑO_PAG) : ((numEntities / VariablesGlobales.TAMAÑO_PAG) + 1));
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        public override ObjGlobal GetWPag(UInt16 nPag, string sqlWhere, string sqlAnd)
        {
            string whereString = "";
            ObjectParameter[] parametros = new ObjectParameter[0];
            try
            {
                //Parte del Where que compara las Keys con una cadena
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    parametros = new ObjectParameter[] { new ObjectParameter("filtro", "%" + sqlWhere + "%") };
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "(it." + sqlAnd + " AND ("; }
                    whereString = whereString + "  it.Codigo LIKE @filtro";
                    whereString = whereString + "  ||  it.Descripcion LIKE @filtro";
                    whereString = whereString + "  ||  it.Codigo_sage LIKE @filtro";
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString += "))"; }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd)) { whereString = whereString + "(it." + sqlAnd + ")"; }
                    else { whereString = "1=1"; }
                }
                // Ordered by Codigo so each page is stable; nPag is zero-based, so page 0 holds
                // the first TAMAÑO_PAG rows.
                IQueryable<vias_publicas> query = db.vias_publicas.Where(whereString, parametros).OrderBy("it.Codigo").Skip(VariablesGlobales.TAMAÑO_PAG * nPag).Take(VariablesGlobales.TAMAÑO_PAG);
                ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<vias_publicas>>(query.ToList());
                return objGlobal;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }


        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {
            vias_publicas vias_publicas = aux.DeSerializa<vias_publicas>();
            // Only Codigo from the deserialized object decides existence.
            return Existe(vias_publicas.Codigo);
        }

        /// <summary>
        /// Estado is true and the entity is serialized when Codigo matches. With no match, the
        /// untouched ObjGlobal is returned; on an exception, Estado is false with the error text.
        /// </summary>
        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                vias_publicas vias_publicas = obj.DeSerializa<vias_publicas>();
                vias_publicas entity = db.vias_publicas.Where(e => e.Codigo.Equals(vias_publicas.Codigo)).FirstOrDefault();
                if (entity != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<vias_publicas>(entity);
                    return objGlobal;
                }
            }
            catch (Exception exception)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = exception.Message;
                objGlobal.Mensaje = objGlobal.Mensaje + ((exception.InnerException == null || exception.InnerException.Message == null) ? string.Empty : '\r' + exception.InnerException.Message);
                objGlobal.AddException(exception);
                return objGlobal;
            }
            return objGlobal;
        }

       public override ObjGlobal Update(ObjGlobal aux)
        {
            vias_publicas obj = aux.DeSerializa<vias_publicas>();
            return Update(obj);
        }
        /// <summary>
        /// Returns Estado true and the saved object on success. On failure it returns Estado false,
        /// the error text, the exception and the object as sent.
        /// </summary>
        public ObjGlobal Update(vias_publicas obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // ApplyChanges merges the change-tracking state carried by the detached obj into
                // the context; SaveChanges then writes it.
                db.vias_publicas.ApplyChanges(obj);
                db.SaveChanges();

                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa<vias_publicas>(obj);
                return objGlobal;
            }
            catch (Exception exception1)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = exception1.Message;
                // Replaces the message set just above with the outer message plus a carriage
                // return and the inner message, when there is one.
                objGlobal.Mensaje = (exception1.InnerException != null ? exception1.Message + '\r' + exception1.InnerException.Message : exception1.Message);
                objGlobal.AddException(exception1);
                // The input object is serialized back on failure too, so the caller always
                // receives the object it sent.
                objGlobal.Serializa<vias_publicas>(obj);
                return objGlobal;
            }
        }

    }
}
