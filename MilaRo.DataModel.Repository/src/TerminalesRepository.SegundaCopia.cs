/*
 * Exposes the inherited RepositoryV2 operations for TerminalesDto under "Terminales".
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TerminalesRepository : RepositoryV2<TerminalesDto>, ITerminalesRepository
    {
        public TerminalesRepository(RestClient proxy) : base(proxy, "Terminales")
        {
        }
    }
}
