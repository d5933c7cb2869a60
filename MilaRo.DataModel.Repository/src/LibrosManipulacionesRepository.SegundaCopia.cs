/*
 * REST repository for Libros_manipulacionesDto, with the base class doing all the work against the
 * "LibrosManipulaciones" resource.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosManipulacionesRepository : RepositoryV2<Libros_manipulacionesDto>, ILibrosManipulacionesRepository
    {
        public LibrosManipulacionesRepository(RestClient proxy) : base(proxy, "LibrosManipulaciones")
        {
        }
    }
}
