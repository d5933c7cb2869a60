/*
 * Repository for UnidadesDto under "Unidades". It adds a lookup by auxiliary code to the inherited
 * operations.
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

        /// <summary>
        /// The query key comes from nameof, so it is "auxCodigo". The status is not checked, and a
        /// failed call returns Data as is, normally null.
        /// </summary>
        public UnidadesDto GetByAuxCodigo(string auxCodigo)
        {
            var request = new RestRequest(path + "/GetByAuxCodigo");
            request.AddQueryParameter(nameof(auxCodigo), auxCodigo);

            var response = proxy.Execute<UnidadesDto>(request);

            return response.Data;
        }
    }
}
