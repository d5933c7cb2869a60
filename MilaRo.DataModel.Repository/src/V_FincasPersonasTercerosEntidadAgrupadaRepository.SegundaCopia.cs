/*
 * Binds the Repository base to the name "V_FincasPersonasTercerosEntidadAgrupada" and an injected
 * RestClient. The private proxy property only re-exposes the inherited Proxy.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;


namespace MilaRo.DataModel.Repository
{
    public class V_FincasPersonasTercerosEntidadAgrupadaRepository : Repository<V_FincasPersonasTercerosEntidadAgrupadaDto>, IV_FincasPersonasTercerosEntidadAgrupadaRepository
    {
        public V_FincasPersonasTercerosEntidadAgrupadaRepository(RestClient proxy) : base(proxy,"V_FincasPersonasTercerosEntidadAgrupada") { }

        private RestClient proxy => Proxy;
    }
}
