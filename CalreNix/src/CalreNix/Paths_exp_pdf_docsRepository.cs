/*
 * Serves Paths_exp_pdf_docs rows, keyed by the string Serie_tipo_doc, to callers that exchange
 * ObjGlobal envelopes. Lookups, existence checks and updates deserialize the incoming object, use
 * the lazily created db context, and reply with Estado and a message or serialized payload.
 * GetWPages and GetWPag share one Entity SQL filter over Serie_tipo_doc and Ubicacion, so the page
 * count and the pages fetched by zero-based index agree.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Data;
using System.Data.Objects;
using System.Collections.Generic;
using Globales;

namespace CalreNix
{
    public class Paths_exp_pdf_docsRepository : Repository<Paths_exp_pdf_docs>
    {
      /// <summary>
      /// Connection settings. The constructor replaces this initial instance, and its CadenaConexio
      /// feeds db and dataManager.
      /// </summary>
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Paths_exp_pdf_docsRepository(ObjectContext context, Globales.VariablesServicio aux)
          : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // The Entities context is created on the first read and reused afterwards, so
                // queries and SaveChanges in this repository share its change tracking.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // A new DataManager is constructed on every read and overwrites _dataManager, so
                // whatever the setter stored does not survive the next read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        public Paths_exp_pdf_docs GetById(String Serie_tipo_doc )
        {
            // Queries the base class's ObjectSet, that is, the constructor's context rather than
            // db. It returns null on no match and throws if the key matches more than one row.
            return (from e in ObjectSet
                where e.Serie_tipo_doc == Serie_tipo_doc
select e)
.SingleOrDefault();
        }
        public Boolean Existe(String Serie_tipo_doc )
        {
            // Because of SingleOrDefault, duplicate keys raise an exception instead of giving
            // true.
            return (from e in db.Paths_exp_pdf_docs
                where e.Serie_tipo_doc == Serie_tipo_doc
select e).SingleOrDefault() != null;
        }


        #region Metodos Genericos
               
               
        /// <summary>
        /// Get number of pages by Where 
        /// </summary>        
        /// <param name="sqlWhere">query</param>
        /// <param name="sqlAnd">queryAnd The name of records fields to match the conditions</param>
        /// <returns>Number of pages</returns>

        public override int GetWPages(string sqlWhere, string sqlAnd)
        {
            string whereQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // With search text, Serie_tipo_doc and Ubicacion are tested with LIKE and joined
                // by || (OR). A non-blank sqlAnd, written after the "it." alias, wraps them as
                // "(it.<sqlAnd> AND ( ... ))" so both conditions must hold.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it." + sqlAnd + " AND (";
                    }
                        whereQuery = whereQuery + "  it.Serie_tipo_doc LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Ubicacion LIKE @filtro";
                        // @filtro gets % on both sides, so "pdf" becomes "%pdf%" and matches
                        // anywhere in either field.
                        parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        // No search text and no extra condition, so 1=1 selects every row.
                        whereQuery = "1=1";
                    }
                }
                var auxCount =db.Paths_exp_pdf_docs.Where(whereQuery, parametros.ToArray())
.Count();
                // Ceiling division by the page size. With a size of 10, 31 rows gives 3 full pages
                // plus 1, so 4; 30 rows gives 3, and 0 rows gives 0.
                return (auxCount % Globales.VariablesGlobales.TAMAÑO_PAG == 0) ? auxCount / Globales.VariablesGlobales.TAMAÑO_PAG : (auxCount / Globales.VariablesGlobales.TAMAÑO_PAG) + 1;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Get objGlobal by page Where And Orderby
        /// </summary>
        /// <param name="nPag">page</param>
        /// <param name="sqlWhere">query</param>
        /// <param name="sqlAnd">queryAnd The name of records fields to match the conditions</param>
        /// <returns>List of Paths_exp_pdf_docs object in Global</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            string whereQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                // Same filter as GetWPages, so both agree on which rows exist.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it."+ sqlAnd +" AND (";
                    }
                        whereQuery = whereQuery + "  it.Serie_tipo_doc LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Ubicacion LIKE @filtro";
                        parametros.Add(new ObjectParameter("filtro", "%" + sqlWhere + "%"));
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery += "))";
                    }
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it." + sqlAnd + ")";
                    }
                    else
                    {
                        whereQuery = "1=1";
                    }
                }
                // Sorting by the key before Skip keeps page boundaries stable. nPag 0 is the first
                // page; with a page size of 10, nPag 1 returns rows 11 to 20.
                var auxObjeto =db.Paths_exp_pdf_docs.Where(whereQuery, parametros.ToArray())
.OrderBy("it.Serie_tipo_doc")
.Skip((int)(Globales.VariablesGlobales.TAMAÑO_PAG * nPag))
.Take((int)Globales.VariablesGlobales.TAMAÑO_PAG);
                  // No Estado is set here; an empty list is a valid result.
                  ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<Paths_exp_pdf_docs>>(auxObjeto.ToList());
                return objGlobal;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Comprueba que existe id
        /// </summary>
        /// <param name="aux">Id object in Global</param>
        /// <returns>bool</returns>
        public override bool ExisteByIdGlobal(ObjGlobal aux)
        {

            // Only Serie_tipo_doc from the deserialized object is checked, through Existe.
            Paths_exp_pdf_docs auxObj = aux.DeSerializa<Paths_exp_pdf_docs>();
            return Existe(auxObj.Serie_tipo_doc);
        }
             
        /// <summary>
        /// Get objGlobal by id
        /// </summary>
        /// <param name="obj">Paths_exp_pdf_docs object in Global</param>
        /// <returns>Paths_exp_pdf_docs object in Global</returns>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Paths_exp_pdf_docs auxObj = obj.DeSerializa<Paths_exp_pdf_docs>();
                // FirstOrDefault returns the first match and does not fail on duplicates.
                var auxObjeto = (from e in db.Paths_exp_pdf_docs
                where e.Serie_tipo_doc == auxObj.Serie_tipo_doc
select e)
.FirstOrDefault();
                // When nothing matches, the reply carries no payload and an Estado this method did
                // not set.
                if (auxObjeto != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Paths_exp_pdf_docs>(auxObjeto);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                // The inner exception's message, when present, follows the outer one after a
                // carriage return.
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }

            return objGlobal;
        }
        /// <summary>
        /// Update objGlobal
        /// </summary>
        /// <param name="aux">Paths_exp_pdf_docs object in Global</param>
        /// <returns>Paths_exp_pdf_docs object in Global</returns>

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Paths_exp_pdf_docs obj = aux.DeSerializa<Paths_exp_pdf_docs>();
            // Deserializes the envelope and passes the entity to the typed overload.
            return Update(obj);
        }
        public ObjGlobal Update(Paths_exp_pdf_docs obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the entity with the change state it carries to db, and
                // SaveChanges writes that together with anything else pending in the shared
                // context.
                db.Paths_exp_pdf_docs.ApplyChanges(obj);
                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                objGlobal.Serializa<Paths_exp_pdf_docs>(obj);
                return objGlobal;
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null) ? (e.Message + "\r" + e.InnerException.Message) : e.Message;
                objGlobal.AddException(e);
                // The submitted entity goes back even on failure, alongside Estado false and the
                // exception.
                objGlobal.Serializa<Paths_exp_pdf_docs>(obj); return objGlobal;
            }
        }
        #endregion
    }
}
