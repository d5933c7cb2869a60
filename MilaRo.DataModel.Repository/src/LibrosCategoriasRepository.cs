/*
 * Repository for "LibrosCategorias"; all of its behaviour comes from the generic base, which is
 * given the client and this resource name.
 */
using BelteFen;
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
