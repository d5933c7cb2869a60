/*
 * Reads and saves the single parameters record of the Parametros resource. Both calls go straight
 * to UrlPart through the base's RestClient.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
	public class ParametrosRepository : Repository<ParametrosDto>, IParametrosRepository, IRepository<ParametrosDto>
	{
        public ParametrosDto GetParametros()
        {
            return proxy.GetJson<ParametrosDto>(UrlPart);
        }

        /// <summary>
        /// Sends the record as JSON in a PUT to UrlPart. It returns the server's ApiResp when one
        /// was deserialized.
        /// </summary>
        public ApiResp Guardar(ParametrosDto dto)
        {
            
            RestRequest request = new RestRequest(UrlPart, Method.Put);
            request.AddJsonBody(dto);

            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            if(response.Data != null)
            { return response.Data; }
            // When the body did not deserialize, it builds its own ApiResp with an error holding
            // the status code and raw content, so the caller always gets a non-null result.
            ApiResp resp = new ApiResp();
            resp.AddError($"Error guardando los parámetros: {response.StatusCode} - {response.Content}");
            return resp;

        }

        public ParametrosRepository(RestClient proxy) : base(proxy, "Parametros")
        {
        }

        /// <summary>
        /// Forwards to the base's Proxy so the method bodies can use the lowercase name.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
    }
}
