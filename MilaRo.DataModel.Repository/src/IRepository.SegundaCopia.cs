/*
 * Generic repository contract, limited to reference types, with CRUD by string id and listings
 * that may be paged, filtered or asynchronous.
 */
using BelteFen;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public interface IRepository<TEntity> where TEntity : class
    {
        IEnumerable<TEntity> GetAll();
        Task<IEnumerable<TEntity>> GetAllAsync();
        /// <summary>
        /// Page size and page number are ushort, so each ranges from 0 to 65535, while the page
        /// count comes back as a long.
        /// </summary>
        long GetAllNPages(ushort pageSize);
        Task<long> GetAllNPagesAsync(ushort pageSize);
        IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage);
        Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage);
        long GetAllNPages(ushort pageSize, FiltroBusquedaServicio filtro);
        Task<long> GetAllNPagesAsync(ushort pageSize, FiltroBusquedaServicio filtro);
        IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro);
        /// <summary>
        /// This period-based listing has no async counterpart.
        /// </summary>
        IEnumerable<TEntity> GetAllPagedByPeriod(byte periodicity, int periodNumber, FiltroBusquedaServicio filtro);
        Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro);
        TEntity Get(string id);
        TEntity GetByEntity(TEntity entity);
        TEntity Create(TEntity entity);
        bool Update(string id, TEntity entity);
        /// <summary>
        /// Deletes report through ApiResp, while Update returns a bool.
        /// </summary>
        ApiResp Delete(string id);
        ApiResp DeleteByEntity(TEntity entity);
        bool Exist(string id);
    }
}
