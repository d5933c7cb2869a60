/*
 * A client for the campaign resource. It offers an existence check by code, built on the inherited
 * filter helper, plus two POST routes whose outcome comes back as an ApiResp or a bool.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class CampañasRepository : RepositoryV2<CampañasDto>, ICampañasRepository
    {
        public CampañasRepository(RestClient proxy) : base(proxy, "Campañas")
        {

        }

        /// <summary>
        /// Wraps the inherited filter-based Exist with a single Codigo filter, sending the integer
        /// in its string form.
        /// </summary>
        public bool Exist(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();

            creadorFiltres.NewParameter("Codigo", codigo.ToString());

            return Exist(creadorFiltres);
        }

        /// <summary>
        /// All three integers go as query parameters. A non-200 reply becomes an ApiResp built from
        /// true and the raw body.
        /// </summary>
        public ApiResp CambioCampañaTotal(int seccion, int campañaOrigen, int campañaDestino)
        {
            var request = new RestRequest(path + "/CambioCampañaTotal", Method.Post)
                            .AddQueryParameter("seccion", seccion.ToString())
                            .AddQueryParameter("campañaOrigen", campañaOrigen.ToString())
                            .AddQueryParameter("campañaDestino", campañaDestino.ToString());

            var response = proxy.Execute<ApiResp>(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }

            return new ApiResp(true, response.Content);
        }

        public bool MarcarFincasHistTraspasada(int campanya)
        {
            // Only the status is checked; any body is ignored.
            var request = new RestRequest($"{path}/MarcarFincasHistTraspasada/{campanya}", Method.Post);

            var response = proxy.Execute(request);

            return response.StatusCode == HttpStatusCode.OK;
        }        
    }
}
