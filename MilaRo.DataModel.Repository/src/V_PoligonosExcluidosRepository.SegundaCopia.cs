/*
 * Binds the Repository base to the name "V_PoligonosExcluidos" and a RestClient. The proxy
 * property only aliases the inherited Proxy.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_PoligonosExcluidosRepository : Repository<V_PoligonosExcluidosDto>, IV_PoligonosExcluidosRepository
    {
        public V_PoligonosExcluidosRepository(RestClient proxy) : base(proxy,"V_PoligonosExcluidos") { }

        private RestClient proxy => Proxy;
    }
}
