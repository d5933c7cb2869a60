/*
 * REST repository for Libros_categoriasDto, with the base class doing all the work against the
 * "LibrosCategorias" resource.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosCategoriasRepository : RepositoryV2<Libros_categoriasDto>, ILibrosCategoriasRepository
    {
        public LibrosCategoriasRepository(RestClient proxy) : base(proxy, "LibrosCategorias")
        {
        }
    }
}
