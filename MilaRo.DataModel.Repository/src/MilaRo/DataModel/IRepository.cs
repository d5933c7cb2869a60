/*
 * Generic contract for repositories over a class entity type. It covers lookups by one or several
 * ids, create, update, remove, existence checks and listing with optional paging. The interface
 * fixes only the signatures; implementations decide how ids, argument strings and paging values
 * are used.
 */
using System.Collections.Generic;

namespace MilaRo.DataModel
{
    public interface IRepository<TEntity> where TEntity : class
    {
        int? Max();
        TEntity FirstOrDefault();
        TEntity FirstOrDefault(params object[] ids);
        TEntity GetSingle(params object[] ids);
        TEntity GetFirst(object[] ids, string arguments = "");
        TEntity GetFirst(object id, bool content = false);
        TEntity GetSingle(long id);
        TEntity Find(params object[] keyValues);
        TEntity Create(TEntity entity);
        bool ExistsInDataBase(TEntity entity, object parent = null, string parentName = null);

        bool Remove(TEntity entity);
        TEntity Update(TEntity entity);
        /// <summary>
        /// The two GetAll overloads differ by a leading arguments string, and both default the
        /// paging values to 0.
        /// </summary>
        IEnumerable<TEntity> GetAll(bool recursive = false, ushort pageNumber = 0, ushort pageSize = 0);
        IEnumerable<TEntity> GetAll(string arguments = "", bool recursive = false, ushort pageNumber = 0, ushort pageSize = 0);
        IEnumerable<string> GetList();
    }
}
