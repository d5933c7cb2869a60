/*
 * Repository for Familias_activos built on RepositoryV2, which receives the RestClient and that
 * name; it declares no calls of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class Familias_activosRepository : RepositoryV2<Familias_activosDto>, IFamilias_activosRepository
    {
        public Familias_activosRepository(RestClient proxy)
            : base(proxy, "Familias_activos")
        {
        }
    }
}
