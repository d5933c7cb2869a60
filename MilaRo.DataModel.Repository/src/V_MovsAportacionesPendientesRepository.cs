/*
 * Adds SaveLiq to the generic V_MovsAportacionesPendientes repository; it posts a LiqsToSaveDto as
 * JSON to the SaveLiq sub-route and hands back the ApiResp reply.
 */
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_MovsAportacionesPendientes
    /// </summary>
    public class V_MovsAportacionesPendientesRepository : Repository<V_MovsAportacionesPendientesDto>, IV_MovsAportacionesPendientesRepository
    {
        public V_MovsAportacionesPendientesRepository(RestClient proxy) : base(proxy, "V_MovsAportacionesPendientes") { }

        private RestClient proxy
        {
            get { return Proxy; }
        }
  
        /// <summary>
        /// Guardar liquidaciones desde aportaciones
        /// </summary>
        public ApiResp SaveLiq(LiqsToSaveDto liqsToSave)
        {
            //lanza la petición
            RestRequest request = new RestRequest($"{UrlPart}/SaveLiq", Method.Post);
            request.AddJsonBody(liqsToSave);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            // No status check is made here; when the reply cannot be read as an ApiResp, Data is
            // null and callers receive null.
            return response.Data;

        }


    }
}
