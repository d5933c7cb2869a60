/*
 * Repository for V_MovsAportacionesPendientesDto on the Repository base, adding SaveLiq, which
 * posts a batch of liquidations and returns the server's ApiResp.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_MovsAportacionesPendientesRepository : Repository<V_MovsAportacionesPendientesDto>, IV_MovsAportacionesPendientesRepository
    {
        public V_MovsAportacionesPendientesRepository(RestClient proxy) : base(proxy, "V_MovsAportacionesPendientes")
        {
        }

        /// <summary>
        /// Exposes the base Proxy under the name proxy, so SaveLiq can call proxy.Execute.
        /// </summary>
        private RestClient proxy => Proxy;

        public ApiResp SaveLiq(LiqsToSaveDto liqsToSave)
        {
            // The URL is built from the inherited UrlPart, because this base class is used instead
            // of RepositoryV2's path.
            RestRequest miRequest = new RestRequest($"{UrlPart}/SaveLiq", Method.Post);
            miRequest.AddJsonBody<LiqsToSaveDto>(liqsToSave);
            var resp = proxy.Execute<ApiResp>(miRequest);
            return resp.Data;

        }
    }
}
