/*
 * REST repository for Libros_colorDto, with the base class doing all the work against the
 * "LibrosColor" resource.
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosColorRepository : RepositoryV2<Libros_colorDto>, ILibrosColorRepository
    {
        public LibrosColorRepository(RestClient proxy) : base(proxy, "LibrosColor")

        {
        }
    }
}
