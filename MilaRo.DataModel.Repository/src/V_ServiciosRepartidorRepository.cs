/*
 * Repository for the V_ServiciosRepartidor resource on the inherited view repository base, adding
 * no members of its own.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_ServiciosRepartidorRepository : RepositoryV2View<V_ServiciosRepartidorDto>, IV_ServiciosRepartidorRepository
    {
        public V_ServiciosRepartidorRepository(RestClient proxy) : base(proxy, "V_ServiciosRepartidor")
        {
        }
    }
}
