/*
 * Posts a promotions import request as JSON to "{UrlPart}/Procesar" through a caller-supplied
 * RestClient and returns the deserialised reply. The URL segment comes in through the constructor,
 * and every failed call becomes an exception.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net.Http;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ImportarPromocionesRepository : IImportarPromocionesRepository
    {

        protected readonly RestClient Proxy;
        protected readonly string UrlPart;

        private RestClient proxy => Proxy;

        public ImportarPromocionesRepository(RestClient proxy , string url)
        {
            Proxy = proxy;
            UrlPart = url;
        }

        public Dto_importar_promociones_response Procesar(Dto_importar_promociones_request request)
        {

            var restRequest = new RestRequest($"{UrlPart}/Procesar", Method.Post);

            restRequest.AddJsonBody(request);

            var response = proxy.Execute<Dto_importar_promociones_response>(restRequest);

            // Both checks must pass, so a completed 2xx other than 200, such as 204, still goes to
            // the error branch.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // The body is read as an error object with case-insensitive property names; when
                // that gives null, the raw content goes into the message instead.
                ErrorResponse? errorResponse = OperacionesEspecialesRepository.LeerError(response.Content, new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorResponse is not null)
                {
                    throw new Exception($"Error en { System.Reflection.MethodBase.GetCurrentMethod().Name }:{Environment.NewLine}{errorResponse.title} - {errorResponse.detail}");
                }
                else
                {
                    throw new Exception($"Error en { System.Reflection.MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}{response.Content}");
                }
            }

        }

    }
}
