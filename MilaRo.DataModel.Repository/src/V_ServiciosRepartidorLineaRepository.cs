/*
 * Repository for the V_ServiciosRepartidorLinea resource on the inherited view repository base,
 * adding no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ServiciosRepartidorLineaRepository : RepositoryV2View<V_ServiciosRepartidorLineaDto>, IV_ServiciosRepartidorLineaRepository
    {
        public V_ServiciosRepartidorLineaRepository(RestClient proxy) : base(proxy, "V_ServiciosRepartidorLinea")
        {
        }
    }
}
