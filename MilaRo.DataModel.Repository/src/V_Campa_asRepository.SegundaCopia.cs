using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Binds V_CampañasDto to the view repository base under "V_Campañas".
    /// </summary>
    public class V_CampañasRepository : RepositoryV2View<V_CampañasDto>, IV_CampañasRepository
    {
        public V_CampañasRepository(RestClient proxy) : base(proxy, "V_Campañas") { }
    }
}
