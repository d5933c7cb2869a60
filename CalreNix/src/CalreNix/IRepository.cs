using Globales;
using BelteFen;
using System.Collections.Generic;

namespace CalreNix
{
    /// <summary>
    /// Operaciones de un repositorio que el DataManager pide sin conocer la entidad
    /// (el repositorio lo devuelve RepositoryFactory según el TipoObjeto).
    /// </summary>
    public interface IRepository
    {
        ObjGlobal GetAllGlobal();
        object GetNumeroLibre();
        ObjGlobal Update(ObjGlobal obj);
        ObjGlobal Delete(ObjGlobal obj);
        ObjGlobal ValidaObjeto(ObjGlobal obj);
        ObjGlobal ValidaObjetoBorrar(ObjGlobal obj);
        bool ExisteByIdGlobal(ObjGlobal obj);
        ObjGlobal GetByIdGlobal(ObjGlobal obj);
        ObjGlobal GetByIdIncludesGlobal(ObjGlobal obj);
        ObjGlobal GetByIdIncludesPersonalizadoGlobal(ObjGlobal obj);
        ObjGlobal Documentos_GetBySerieNumeroTablasJustas(string serie, long numero);
        ObjGlobal GetWPag(ushort nPag, string sqlWhere, string sqlAnd);
        ObjGlobal GetW(string sqlBuscaCualquierCampo, string sqlAnd);
        int GetWPages(string sqlWhere, string sqlAnd);
        int GetNumRegistrosFiltrado(FiltroBusquedaServicio filtro);
        ObjGlobal GetPagFiltrado(FiltroBusquedaServicio filtro);
    }

    /// <summary>
    /// Repositorio de una entidad: lectura de la tabla y altas y bajas en el contexto.
    /// </summary>
    public interface IRepository<T> : IRepository where T : class
    {
        List<T> GetAll();
        List<T> Query(System.Linq.Expressions.Expression<System.Func<T, bool>> filter);
        void Add(T entity);
        void Remove(T entity);
    }

    /// <summary>
    /// Unidad de trabajo: los repositorios comparten un contexto y se guardan juntos.
    /// </summary>
    public interface IUnitOfWork
    {
        void Commit();
    }
}
