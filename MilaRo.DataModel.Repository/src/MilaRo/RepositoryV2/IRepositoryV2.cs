using System.Collections.Generic;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    /// <summary>
    /// Contract of the REST repositories of one entity type, as RepositoryV2 serves it.
    /// </summary>
    public interface IRepositoryV2<T> where T : class
    {
        T Create(T entity);
        T CreateWithError(T entity, out string errorMessage);
        bool Delete(T entity);
        IEnumerable<T> GetAll(CreadorFiltres<T> filtres = null);
        Task<IEnumerable<T>> GetAllAsync(CreadorFiltres<T> filtres = null);
        T GetEntity(CreadorFiltres<T> filtres);
        bool Update(T entity);
        CreadorFiltres<T> GetCreadorFiltres();
        bool Exist(CreadorFiltres<T> creadorFiltres);
        int Count(CreadorFiltres<T> creadorFiltres = null);
    }

    /// <summary>
    /// An entity repository together with the reads of the view that goes with it (the "/view"
    /// routes of its path).
    /// </summary>
    public interface IRepositoryV2View<T, T_view> : IRepositoryV2<T> where T : class where T_view : class
    {
        IEnumerable<T_view> GetAllView(CreadorFiltres<T_view> filtres = null);
        CreadorFiltres<T_view> GetCreadorFiltresView();
    }

    /// <summary>
    /// Reads of a view that has no entity of its own.
    /// </summary>
    public interface IRepositoryV2View<T> where T : class
    {
        IEnumerable<T> GetAllView(CreadorFiltres<T> filtres = null);
        CreadorFiltres<T> GetCreadorFiltresView();
    }
}
