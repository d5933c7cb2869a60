/*
 * Binds RepositoryV2 to the "Familias_activos" resource for Familias_activosDto, adding nothing
 * beyond the generic base operations.
 */
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class Familias_activosRepository : MilaRo.RepositoryV2.RepositoryV2<Familias_activosDto>, IFamilias_activosRepository
    {
        public Familias_activosRepository(RestSharp.RestClient proxy) : base(proxy, "Familias_activos") { }
    }
}
