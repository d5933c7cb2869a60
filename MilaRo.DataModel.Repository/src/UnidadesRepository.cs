/*
 * Binds the base repository to the "Unidades" path and adds a lookup by auxiliary code through a
 * dedicated GetByAuxCodigo endpoint.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class UnidadesRepository : RepositoryV2<UnidadesDto>, IUnidadesRepository
    {
        public UnidadesRepository(RestClient proxy) : base(proxy, "Unidades")
        {
        }

        public UnidadesDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest($"{path}/GetByAuxCodigo");
            request.AddQueryParameter("auxCodigo", auxCodigo);
            // Only the response Data is returned; status and error details are not inspected.
            return proxy.Execute<UnidadesDto>(request).Data;
        }
    }
}
