/*
 * Repository for Patron_lineasDto records under the PatronLineas resource name, with only
 * inherited base operations.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class PatronLineasRepository: RepositoryV2<Patron_lineasDto>, IPatronLineasRepository
    {
        public PatronLineasRepository(RestClient proxy) : base(proxy, "PatronLineas")
        {
        }
    }
}
