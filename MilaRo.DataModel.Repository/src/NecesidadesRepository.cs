/*
 * Sends each request object as a JSON POST to a fixed route prefix through one shared RestClient
 * and returns the deserialized response body; every public method funnels through the private Post
 * helper, so all of them share the same success check and error handling.
 */
namespace MilaRo.DataModel.Repository
{
    using RestSharp;
    using System.Collections.Generic;
    using BelteFen;

    public class NecesidadesRepository : INecesidadesRepository
    {
        private readonly RestClient proxy;
        private readonly string path;

        /// <summary>
        /// The path becomes the route prefix for every call, so the default sends requests under
        /// "Necesidades/...".
        /// </summary>
        public NecesidadesRepository(RestClient proxy, string path = "Necesidades")
        {
            this.proxy = proxy;
            this.path = path;
        }

        public NecesidadesResponse FichaTecnica(NecesidadesFichaTecnicaRequest request)
        {
            return Post<NecesidadesResponse, NecesidadesFichaTecnicaRequest>("FichaTecnica", request);
        }

        public NecesidadesResponse Totales(RequestGeneral request)
        {
            return Post<NecesidadesResponse, RequestGeneral>("Totales", request);
        }

        public EstadisticaNecesidadesResponse Estadistica(RequestGeneral request)
        {
            return Post<EstadisticaNecesidadesResponse, RequestGeneral>("Estadistica", request);
        }

        public List<CuadroMandoProduccionDto> CuadroMandoProduccion(CuadroMandoProduccionRequest request)
        {
            // A successful call that yields no deserialized data comes back as an empty list
            // instead of null, unlike the three single-object methods.
            return Post<List<CuadroMandoProduccionDto>, CuadroMandoProduccionRequest>("CuadroMandoProduccion", request) ?? new List<CuadroMandoProduccionDto>();
        }

        public List<NecesidadesModelo3Dto> PlanificacionModelo3(PlanificacionModelo3Request request)
        {
            return Post<List<NecesidadesModelo3Dto>, PlanificacionModelo3Request>("PlanificacionModelo3", request) ?? new List<NecesidadesModelo3Dto>();
        }

        /// <summary>
        /// For example, endpoint "Totales" with the default path posts to "Necesidades/Totales".
        /// Data is returned only when the status is exactly 200, so other 2xx codes also throw.
        /// </summary>
        private TResp Post<TResp, TReq>(string endpoint, TReq body) where TReq : class
        {
            var req = new RestRequest(path + "/" + endpoint, Method.Post);
            req.AddJsonBody(body);
            var result = proxy.Execute<TResp>(req);

            if (result.IsSuccessful && result.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return result.Data;
            }
            // The message carries the response body, or RestSharp's error message when there is no
            // body.
            throw new System.Exception($"Necesidades.{endpoint} HTTP {(int)result.StatusCode}: {result.Content ?? result.ErrorMessage}");
        }
    }
}
