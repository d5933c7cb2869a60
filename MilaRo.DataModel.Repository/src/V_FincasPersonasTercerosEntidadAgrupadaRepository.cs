/*
 * Repository for V_FincasPersonasTercerosEntidadAgrupadaDto that adds no members. It only hands
 * its RestClient and the "V_FincasPersonasTercerosEntidadAgrupada" name to the generic Repository
 * base.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public interface IV_FincasPersonasTercerosEntidadAgrupadaRepository : IRepository<V_FincasPersonasTercerosEntidadAgrupadaDto>
    {

    }

    public class V_FincasPersonasTercerosEntidadAgrupadaRepository : Repository<V_FincasPersonasTercerosEntidadAgrupadaDto>, IV_FincasPersonasTercerosEntidadAgrupadaRepository
    {
        public V_FincasPersonasTercerosEntidadAgrupadaRepository(RestClient proxy) : base(proxy, "V_FincasPersonasTercerosEntidadAgrupada") { }
        private RestClient proxy => Proxy;
    }
}
