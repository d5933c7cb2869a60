using BelteFen;
using Globales;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;

namespace CalreNix
{
    /// <summary>
    /// This is the base for every repository. Its overridable members either throw
    /// NotImplementedException or return 0 until a subclass overrides them.
    /// </summary>
    public abstract class Repository<T> : IRepository<T> where T : class
    {
        /// <summary>
        /// De uso habitual en todos los repositorios
        /// </summary>
        protected IObjectSet<T> ObjectSet;

        public Repository(ObjectContext context)
        {
            // ObjectSet is bound to the context passed in. Add and Remove only mark entities in
            // that context, and nothing is written until SaveChanges is called on it.
            this.ObjectSet = context.CreateObjectSet<T>();
        }

        #region Core
        /// <summary>
        /// Devuelve toda la tabla de la entidad
        /// </summary>
        /// <returns>Objeto del tipo List<T></returns>
        public List<T> GetAll()
        {
            // This loads the whole table into memory.
            return ObjectSet.ToList();
        }

        /// <summary>
        /// Devuelve toda la tabla de la entidad serializada
        /// </summary>
        /// <returns>ObjGlobal</returns>
        public ObjGlobal GetAllGlobal()
        {
            ObjGlobal oG = new ObjGlobal();
            try
            {
                // ToList never returns null, so a successful read always takes the branch below.
                // An empty table gives Estado true with an empty list.
                var query = ObjectSet.ToList();
                if (query != null)
                {
                    oG.Estado = true;
                    oG.Serializa(query);
                    return oG;
                }
            }
            catch (System.Exception e)
            {
                oG.Estado = false;
                oG.Mensaje = e.Message;
                oG.Mensaje += e.InnerException != null && e.InnerException.Message != null ? "\r" + e.InnerException.Message : string.Empty;
                oG.AddException(e);
                // On failure an empty List<T> is serialized, so callers that deserialize a list
                // still get one.
                oG.Serializa(new List<T>());
                return oG;
            }
            return oG;
        }

        /// <summary>
        /// Devuelve todo la tabla filtrada según expresión Lambda
        /// </summary>
        /// <param name="filter">Expression<Func<T, bool>></Expression<Func<T, bool>></param>
        /// <returns>Objeto del tipo List<T></returns>
        public List<T> Query(System.Linq.Expressions.Expression<System.Func<T, bool>> filter)
        {
            // LINQ to Entities translates filter to SQL, so it may use only members and methods
            // that translate. Others throw when the query runs.
            return ObjectSet.Where(filter).ToList();
        }

        /// <summary>
        /// Añade un registro en la tabla de la BBDD
        /// </summary>
        /// <param name="entity">De tipo T según tabla</param>
        public void Add(T entity)
        {
            // The entity is inserted only when SaveChanges runs on the constructor's context.
            ObjectSet.AddObject(entity);
        }

        /// <summary>
        /// Elimina un registro en la tabla de la BBDD
        /// </summary>
        /// <param name="entity">De tipo T según tabla</param>
        public void Remove(T entity)
        {
            // The entity must be attached to the constructor's context. The row is deleted only on
            // SaveChanges.
            ObjectSet.DeleteObject(entity);
        }
        #endregion

        #region programables en cada repositorio
        /// <summary>
        /// Obtener numero libre de una entidad
        /// </summary>
        /// <returns></returns>
        public virtual object GetNumeroLibre()
        {
            throw new System.NotImplementedException("GetNumeroLibre no especificado en su repositorio.");
        }

        /// <summary>
        /// Actualiza un registro en la tabla de la BBDD
        /// </summary>
        /// <param name="obj">de tipo T serializado en la variable "obj"</param>
        /// <returns>ObjGlobal</returns>
        public virtual ObjGlobal Update(ObjGlobal obj)
        {
            throw new System.NotImplementedException("Update no especificado. Incluir en el XML");
        }

        /// <summary>
        /// Elimina un registro en la tabla de la BBDD
        /// </summary>
        /// <param name="obj">de tipo T serializado en la variable "obj"</param>
        /// <returns>ObjGlobal</returns>
        public virtual ObjGlobal Delete(ObjGlobal obj)
        {
            throw new System.NotImplementedException("Delete no especificado. Incluir en el XML");
        }
        /// <summary>
        /// Valida si la entidad serializada en el ObjGlobal es correcto, en caso de error devuelve el mensaje en ObjGlobal.
        /// </summary>
        /// <param name="obj">de tipo T serializado en la variable "obj"</param>
        /// <returns>ObjGlobal</returns>
        public virtual ObjGlobal ValidaObjeto(ObjGlobal obj)
        {
            throw new System.NotImplementedException("ValidaObjeto no especificado. Incluir en el XML");
        }

        /// <summary>
        /// ValidaObjetoBorrar
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public virtual ObjGlobal ValidaObjetoBorrar(ObjGlobal obj)
        {
            throw new System.NotImplementedException("ValidaObjetoBorrar no especificado. Incluir en DataManager");
        }
        public virtual bool ExisteByIdGlobal(ObjGlobal obj)
        {
            throw new System.NotImplementedException("ExisteByIdGlobal no especificado. Incluir en el XML");
        }
        public virtual ObjGlobal GetByIdGlobal(ObjGlobal obj)
        {
            throw new System.NotImplementedException("GetByIdGlobal no especificado. Incluir en el XML");
        }
        public virtual ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj)
        {
            throw new System.NotImplementedException("GetByIdOIncludesGlobal no especificado. Incluir en el XML");
        }

        public virtual ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj)
        {
            throw new System.NotImplementedException("GetByIdOIncludesPersonalizadoGlobal no especificado. Programar en repositorio");
        }

        public virtual ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero)
        {
            throw new System.NotImplementedException("Documentos_GetBySerieNumeroTablasJustas no especificado. Incluir en el XML");
        }

            #region PAGINADOR
            // --Paginador
            public virtual ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd)
        {
            throw new System.NotImplementedException("GetWPag no especificado. Incluir en el XML");
        }
        public virtual ObjGlobal GetW(string sqlBuscaCualquierCampo, string sqlAnd)
        {
            throw new System.NotImplementedException("GetW no especificado. Incluir en el XML");
        }
        /// <summary>
        /// This returns 0 instead of throwing, so a repository without an override reports zero
        /// pages and does not fail.
        /// </summary>
        public virtual int GetWPages(string sqlWhere, string sqlAnd)
        {
            return 0;
        }
        #endregion
        #region FILTROS
        /// <summary>
        /// Like GetWPages, this returns 0 when not overridden, so paging callers see no records and
        /// get no exception.
        /// </summary>
        public virtual int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro)
        {
            return 0;
        }

        public virtual ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro)
        {
            throw new System.NotImplementedException("GetPagFiltrado no especificado. Incluir en el XML");
        }
        #endregion
        #endregion
    }
}
