/*
 * Binds the Repository base, not RepositoryV2, to the name "V_FincasCultivos". The proxy member
 * only aliases the inherited Proxy.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_FincasCultivosRepository : Repository<V_FincasCultivosDto>, IV_FincasCultivosRepository
    {
        public V_FincasCultivosRepository(RestClient proxy) : base(proxy,"V_FincasCultivos") { }

        private RestClient proxy => Proxy;
    }
}
