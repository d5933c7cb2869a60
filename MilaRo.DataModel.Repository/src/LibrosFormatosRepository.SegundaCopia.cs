/*
 * REST repository for Libros_formatosDto, with the base class doing all the work against
 * "LibrosFormatos".
 */
using BelteFen;
using MilaRo.Common;
using MilaRo.DataModel.Common;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class LibrosFormatosRepository : RepositoryV2<Libros_formatosDto>, ILibrosFormatosRepository
    {
        public LibrosFormatosRepository(RestClient proxy) : base(proxy, "LibrosFormatos")
        {
        }
    }
}
