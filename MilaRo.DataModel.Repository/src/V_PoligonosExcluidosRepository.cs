/*
 * Repository for V_PoligonosExcluidosDto that relies only on the generic base, which it builds
 * with its RestClient and the "V_PoligonosExcluidos" name.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public interface IV_PoligonosExcluidosRepository : IRepository<V_PoligonosExcluidosDto>
    {

    }

    public class V_PoligonosExcluidosRepository : Repository<V_PoligonosExcluidosDto>, IV_PoligonosExcluidosRepository
    {
        public V_PoligonosExcluidosRepository(RestClient proxy) : base(proxy, "V_PoligonosExcluidos") { }
        private RestClient proxy => Proxy;
    }
}
