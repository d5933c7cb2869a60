using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Binds V_VisitasDto to the view repository base under "V_Visitas".
    /// </summary>
    public class V_VisitasRepository : RepositoryV2View<V_VisitasDto>, IV_VisitasRepository
    {
        public V_VisitasRepository(RestClient proxy) : base(proxy, "V_Visitas") { }
    }
}
