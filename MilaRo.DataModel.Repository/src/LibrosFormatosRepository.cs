/*
 * Repository for "LibrosFormatos"; the generic base supplies every operation, configured with the
 * client and this resource name.
 */
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class LibrosFormatosRepository : RepositoryV2<Libros_formatosDto>, ILibrosFormatosRepository
    {

        
        public LibrosFormatosRepository(RestSharp.RestClient proxy) : base(proxy, "LibrosFormatos")
        {
        }
    }
}
