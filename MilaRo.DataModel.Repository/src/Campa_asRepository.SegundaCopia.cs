/*
 * Repository for CampañasDto under "Campañas". Besides the inherited operations, it checks whether
 * a code exists through a filter. It also posts two server-side operations: one moves a section
 * from one campaña to another, and one marks a campaña. Results come back as ApiResp or as a
 * success flag.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class CampañasRepository : RepositoryV2<CampañasDto>, ICampañasRepository
    {
        public CampañasRepository(RestClient proxy) : base(proxy, "Campañas")
        {
        }

        /// <summary>
        /// Builds a filter with a single "Codigo" parameter, the integer as text, and defers to the
        /// inherited filter-based Exist.
        /// </summary>
        public bool Exist(int codigo)
        {
            CreadorFiltres<CampañasDto> filtre = GetCreadorFiltres();
            filtre.NewParameter("Codigo", codigo.ToString());
            return this.Exist(filtre);
        }

        /// <summary>
        /// All three integers are sent as query strings on a POST with no body. For example,
        /// seccion 3, origin 2023 and destination 2024 produce
        /// "?seccion=3&amp;campañaOrigen=2023&amp;campañaDestino=2024".
        /// </summary>
        public ApiResp CambioCampañaTotal(int seccion, int campañaOrigen, int campañaDestino)
        {
            RestRequest request = new RestRequest(this.path + "/CambioCampañaTotal", Method.Post);
            request.AddQueryParameter("seccion", seccion.ToString());
            request.AddQueryParameter("campañaOrigen", campañaOrigen.ToString());
            request.AddQueryParameter("campañaDestino", campañaDestino.ToString());
            RestResponse<ApiResp> response = this.proxy.Execute<ApiResp>(request);

            // Si el mensaje ha ido bien devolvemos la respuesta.
            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // Sino es que se ha producido algún error.
                return new ApiResp(true, response.Content);
            }
        }

        /// <summary>
        /// The campaña goes into the route. The call executes without deserializing a body, so the
        /// only signal returned is whether the status was 200.
        /// </summary>
        public bool MarcarFincasHistTraspasada(int campanya)
        {
            var request = new RestRequest($"{path}/MarcarFincasHistTraspasada/{campanya}", Method.Post);
            var response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }
    }
}
