/*
 * Repository for "LibrosManipulaciones" that only forwards the client and resource name to the
 * generic base class.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class LibrosManipulacionesRepository : RepositoryV2<Libros_manipulacionesDto>, ILibrosManipulacionesRepository
    {
        public LibrosManipulacionesRepository(RestSharp.RestClient proxy) : base(proxy, "LibrosManipulaciones")
        {


        }
    }
}
