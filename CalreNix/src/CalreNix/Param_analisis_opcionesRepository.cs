/*
 * Serves Param_analisis_opciones rows, keyed by the pair Fk_parametro and Codigo_opcion, to
 * callers that exchange data as ObjGlobal envelopes. The Global methods deserialize the key or
 * entity from the incoming ObjGlobal and query the lazily created db context. They serialize the
 * result back with Estado true on success, or Estado false plus the error text and exception on
 * failure. GetWPages and GetWPag build the same Entity SQL filter, so a caller can first ask how
 * many pages match and then fetch each page by a zero-based index. Updates go through ApplyChanges
 * and SaveChanges on that same db context.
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
    /// <summary>
    /// Every lookup here matches both key columns together, Fk_parametro and Codigo_opcion.
    /// </summary>
    public class Param_analisis_opcionesRepository : Repository<Param_analisis_opciones>
    {
      /// <summary>
      /// Connection settings. The constructor replaces the initializer's instance with the one
      /// passed in, and its CadenaConexio is what db and dataManager are built from.
      /// </summary>
      public Globales.VariablesServicio variablesConexion = new Globales.VariablesServicio();
        public DataManager _dataManager;
        private Entities _db;
        public Param_analisis_opcionesRepository(ObjectContext context, Globales.VariablesServicio aux)
          : base(context)
        {
            variablesConexion = aux;
        }
        public Entities db
        {
            get
            {
                // Creates the Entities context on first read and caches it in _db, so the db-based
                // queries and SaveChanges here share one context and its change tracking.
                // Assigning db swaps in another context.
                return _db != null ? _db : _db = new Entities(variablesConexion.CadenaConexio);
            }
            set { _db = value; }
        }
        public DataManager dataManager
        {
            get
            {
                // Builds a new DataManager from variablesConexion on every read and stores it in
                // _dataManager, so a value given through the setter is replaced the next time the
                // property is read.
                return _dataManager = new DataManager(variablesConexion);
            }
            set { _dataManager = value; }
        }
        public Param_analisis_opciones GetById(Int32 Fk_parametro, String Codigo_opcion )
        {
            // Reads through the base class's ObjectSet, which belongs to the context passed to the
            // constructor, not to db. SingleOrDefault returns null when no row matches and throws
            // if more than one does.
            return (from e in ObjectSet
                where e.Fk_parametro == Fk_parametro && e.Codigo_opcion == Codigo_opcion
select e)
.SingleOrDefault();
        }
        public Boolean Existe(Int32 Fk_parametro, String Codigo_opcion )
        {
            // True when one row has this key; because of SingleOrDefault, two matching rows raise
            // an exception rather than returning true.
            return (from e in db.Param_analisis_opciones
                where e.Fk_parametro == Fk_parametro && e.Codigo_opcion == Codigo_opcion
select e).SingleOrDefault() != null;
        }

        public Param_analisis_opciones GetByIdIncludes(Int32 Fk_parametro, String Codigo_opcion )
        {
            // Include loads the related Parametros_analisis in the same query, so it is already
            // filled on the returned entity.
            return (from e in db.Param_analisis_opciones.Include("Parametros_analisis")
                where e.Fk_parametro == Fk_parametro && e.Codigo_opcion == Codigo_opcion
select e)
.SingleOrDefault();
        }

        #region Metodos Genericos
    
        /// <summary>
        /// Get objGlobal an Includes
        /// </summary>
        /// <param name="obj">Param_analisis_opciones object in Global</param>
        /// <returns>Param_analisis_opciones object in Global</returns>

        public override ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            // Returned untouched when no row matches, so the caller gets no payload and an Estado
            // this method did not set.
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // Only the key properties of the deserialized object are used in the query.
                Param_analisis_opciones auxObj = obj.DeSerializa<Param_analisis_opciones>();
                var auxObjeto = (from e in db.Param_analisis_opciones.Include("Parametros_analisis")
                where e.Fk_parametro == auxObj.Fk_parametro && e.Codigo_opcion == auxObj.Codigo_opcion
select e).SingleOrDefault();
                if (auxObjeto != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Param_analisis_opciones>(auxObjeto);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                // Appends the inner exception's text after a carriage return when there is one,
                // giving "outer\rinner"; otherwise only the outer message is kept.
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }

            return objGlobal;
        }

               
               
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
                // With search text, Fk_parametro (cast to string so LIKE applies), Codigo_opcion
                // and Descripcion are each tested, joined by Entity SQL || (OR). When sqlAnd is
                // also given, the block is wrapped as "(it.<sqlAnd> AND ( ... ))", so both must
                // hold. Because sqlAnd follows the "it." row alias, it has to start with a
                // property name.
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it." + sqlAnd + " AND (";
                    }
                        whereQuery = whereQuery + "  CAST( it.Fk_parametro AS System.String) LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Codigo_opcion LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Descripcion LIKE @filtro";
                        // The search text goes in as parameter @filtro with % on both sides, so
                        // "ab" becomes "%ab%" and matches anywhere in the field.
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
                        // With neither search text nor an extra condition, 1=1 keeps every row.
                        whereQuery = "1=1";
                    }
                }
                var auxCount =db.Param_analisis_opciones.Where(whereQuery, parametros.ToArray())
.Count();
                // Rounds the row count up to whole pages. With a page size of 10, 25 rows gives 2
                // full pages plus a remainder of 5, so 3. 20 rows gives exactly 2, and 0 rows
                // gives 0.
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
        /// <returns>List of Param_analisis_opciones object in Global</returns>
        public override ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            // Builds the same filter as GetWPages, so the page count from there lines up with the
            // pages returned here.
            string whereQuery = "";
            List<ObjectParameter> parametros = new List<ObjectParameter>();
            try
            {
                if (!string.IsNullOrWhiteSpace(sqlWhere))
                {
                    if (!string.IsNullOrWhiteSpace(sqlAnd))
                    {
                        whereQuery = whereQuery + "(it."+ sqlAnd +" AND (";
                    }
                        whereQuery = whereQuery + "  CAST( it.Fk_parametro AS System.String) LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Codigo_opcion LIKE @filtro";
                        whereQuery = whereQuery + "  ||  it.Descripcion LIKE @filtro";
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
                // Ordering by both key columns before Skip makes the pages a stable split of the
                // filtered rows. nPag is zero-based: with a page size of 10, nPag 2 skips 20 rows
                // and returns rows 21 to 30.
                var auxObjeto =db.Param_analisis_opciones.Where(whereQuery, parametros.ToArray())
.OrderBy("it.Fk_parametro, it.Codigo_opcion")
.Skip((int)(Globales.VariablesGlobales.TAMAÑO_PAG * nPag))
.Take((int)Globales.VariablesGlobales.TAMAÑO_PAG);
                  // Estado is not set on this path; the list, which may be empty, is the whole
                  // payload.
                  ObjGlobal objGlobal = new ObjGlobal();
                objGlobal.Serializa<List<Param_analisis_opciones>>(auxObjeto.ToList());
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

            // Only the key fields of the deserialized object matter, and the check runs through
            // Existe against db.
            Param_analisis_opciones auxObj = aux.DeSerializa<Param_analisis_opciones>();
            return Existe(auxObj.Fk_parametro, auxObj.Codigo_opcion);
        }
             
        /// <summary>
        /// Get objGlobal by id
        /// </summary>
        /// <param name="obj">Param_analisis_opciones object in Global</param>
        /// <returns>Param_analisis_opciones object in Global</returns>

        public override ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                Param_analisis_opciones auxObj = obj.DeSerializa<Param_analisis_opciones>();
                // FirstOrDefault takes the first match without failing on duplicates, unlike
                // GetById and Existe. There is no Include, so Parametros_analisis is not loaded
                // eagerly here.
                var auxObjeto = (from e in db.Param_analisis_opciones
                where e.Fk_parametro == auxObj.Fk_parametro && e.Codigo_opcion == auxObj.Codigo_opcion
select e)
.FirstOrDefault();
                if (auxObjeto != null)
                {
                    objGlobal.Estado = true;
                    objGlobal.Serializa<Param_analisis_opciones>(auxObjeto);
                    return objGlobal;
                }
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null && e.InnerException.Message != null) ? "\r" + e.InnerException.Message : string.Empty;
                objGlobal.AddException(e);
                return objGlobal;
            }

            return objGlobal;
        }
        /// <summary>
        /// Update objGlobal
        /// </summary>
        /// <param name="aux">Param_analisis_opciones object in Global</param>
        /// <returns>Param_analisis_opciones object in Global</returns>

        public override ObjGlobal Update(ObjGlobal aux)
        {
            Param_analisis_opciones obj = aux.DeSerializa<Param_analisis_opciones>();
            // Deserializes the envelope and hands the entity to the typed overload.
            return Update(obj);
        }
        public ObjGlobal Update(Param_analisis_opciones obj)
        {
            ObjGlobal objGlobal = new ObjGlobal();
            try
            {
                // ApplyChanges attaches the entity to the db context with the change state it
                // carries, and SaveChanges writes it. Since db is shared, any other changes
                // pending in that context are saved in the same call.
                db.Param_analisis_opciones.ApplyChanges(obj);
                db.SaveChanges();
                objGlobal.Estado = true;
                objGlobal.Mensaje = "Actualizado correctamente";
                // On success the submitted entity is sent back with a fixed confirmation text.
                objGlobal.Serializa<Param_analisis_opciones>(obj);
                return objGlobal;
            }
            catch (Exception e)
            {
                objGlobal.Estado = false;
                objGlobal.Mensaje = e.Message;
                objGlobal.Mensaje += (e.InnerException != null) ? (e.Message + "\r" + e.InnerException.Message) : e.Message;
                objGlobal.AddException(e);
                // On failure the submitted entity is still serialized into the reply, next to
                // Estado false and the exception, so the caller keeps the data it sent.
                objGlobal.Serializa<Param_analisis_opciones>(obj); return objGlobal;
            }
        }
        #endregion
    }
}
