using BelteFen;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Generic interface for the Repository pattern
    /// </summary>
    /// <typeparam name="TEntity">Type of Entity</typeparam>
    public interface IRepository<TEntity> where TEntity : class
    {

        /// <summary>
        /// Method to Get collection of entity
        /// </summary>
        IEnumerable<TEntity> GetAll();
        /// <summary>
        /// Async twin of GetAll.
        /// </summary>
        Task<IEnumerable<TEntity>> GetAllAsync();

        /// <summary>
        /// The page count is a long, but pageSize is a ushort, so a page holds at most 65535
        /// records.
        /// </summary>
        long GetAllNPages(ushort pageSize);
        Task<long> GetAllNPagesAsync(ushort pageSize);
        /// <summary>
        /// nPage is a ushort, so only pages up to 65535 can be reached, and the numbering base is
        /// set by the server.
        /// </summary>
        IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage);
        Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage);

        /// <summary>
        /// Pass the same filter here as to GetAllPaged, or the page count will not match the pages
        /// returned.
        /// </summary>
        long GetAllNPages(ushort pageSize, FiltroBusquedaServicio filtro);
        Task<long> GetAllNPagesAsync(ushort pageSize, FiltroBusquedaServicio filtro);
        IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro);
        /// <summary>
        /// Selects records by a periodicity code and a period number instead of by page size.
        /// </summary>
        IEnumerable<TEntity> GetAllPagedByPeriod(byte periodicity, int periodNumber, FiltroBusquedaServicio filtro);
        Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro);

        /// <summary>
        /// Method to sE Get a single object of entity
        /// </summary>
        /// <returns>Entity</returns>
        TEntity Get(string id);


        /// <summary>
        /// Method to Get a single object of entity
        /// </summary>
        /// <returns>Entity</returns>
        TEntity GetByEntity(TEntity entity);

        /// <summary>
        /// Method to Create a new Entity
        /// </summary>
        /// <param name="entity">Entity</param>
        TEntity Create(TEntity entity);

        /// <summary>
        /// Method to Update an existing Entity
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="entity">Entity</param>
        bool Update(string id, TEntity entity);

        /// <summary>
        /// Method to Delete an existing Entity
        /// </summary>
        /// <param name="id">ID</param>
        ApiResp Delete(string id);

        /// <summary>
        /// Method to Delete an existing Entity
        /// </summary>
        ApiResp DeleteByEntity(TEntity entity);

        /// <summary>
        /// Keyed by string like Get.
        /// </summary>
        bool Exist(string id);
    }


}
