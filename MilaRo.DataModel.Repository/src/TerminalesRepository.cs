/*
 * Binds the generic RepositoryV2 operations to TerminalesDto under the resource name "Terminales",
 * adding nothing further.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class TerminalesRepository : RepositoryV2<TerminalesDto>, ITerminalesRepository
    {
        public TerminalesRepository(RestClient proxy) : base(proxy, "Terminales")
        {

        }
    }
}
