/*
 * Repository for "LibrosColor", relying wholly on the generic base with the supplied client and
 * resource name.
 */
using BelteFen;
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
