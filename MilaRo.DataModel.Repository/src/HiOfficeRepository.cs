/*
 * Sends HiOffice integration operations to the server as POST requests that carry the
 * configuration as a JSON body: listing remesas, importing one remesa and exporting one maestro,
 * the last two naming their target in a query parameter. All three go through Ejecuta, which
 * returns the server's ApiResp when the call answers 200 with a body and otherwise an ApiResp
 * marked as error.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de la integración HiOffice.
    /// </summary>
    public class HiOfficeRepository : IHiOfficeRepository
    {
        private readonly RestClient _proxy;

        public HiOfficeRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public ApiResp ListarRemesas(HiOfficeConfigDto config)
        {
            var request = new RestRequest("HiOffice/ListarRemesas", Method.Post);
            request.AddJsonBody(config);
            // Listing gets two minutes; import and export get ten.
            request.Timeout = System.TimeSpan.FromMinutes(2);
            return Ejecuta(request);
        }

        public ApiResp ImportarRemesa(HiOfficeConfigDto config, string remesa)
        {
            var request = new RestRequest("HiOffice/ImportarRemesa", Method.Post);
            request.AddQueryParameter("remesa", remesa);
            request.AddJsonBody(config);
            request.Timeout = System.TimeSpan.FromMinutes(10);
            return Ejecuta(request);
        }

        public ApiResp ExportarMaestro(HiOfficeConfigDto config, string maestro)
        {
            var request = new RestRequest("HiOffice/ExportarMaestro", Method.Post);
            request.AddQueryParameter("maestro", maestro);
            request.AddJsonBody(config);
            request.Timeout = System.TimeSpan.FromMinutes(10);
            return Ejecuta(request);
        }

        /// <summary>Ejecuta la petición y, ante error del servidor o conexión, devuelve un ApiResp en error.</summary>
        private ApiResp Ejecuta(RestRequest request)
        {
            var response = _proxy.Execute<ApiResp>(request);
            // IsSuccessful is not checked here: a 200 with a parsed body is enough.
            if (response.StatusCode == System.Net.HttpStatusCode.OK && response.Data != null)
                return response.Data;
            // The failure comes back as a value rather than an exception, with one error literal
            // carrying the text from Mensaje.
            return new ApiResp
            {
                Error = true,
                LiteralList = new System.Collections.Generic.List<Literal>
                {
                    new Literal { LiteralMessage = Mensaje(response), Type = TypeLiteralEnum.Error }
                }
            };
        }

        private static string Mensaje(RestResponse response)
        {
            // Transport errors come first, then the raw body, then the numeric status, e.g. "El
            // servidor ha respondido 500."
            if (!string.IsNullOrWhiteSpace(response.ErrorMessage))
                return "No se ha podido hablar con el servidor: " + response.ErrorMessage;
            if (!string.IsNullOrWhiteSpace(response.Content))
                return response.Content;
            return string.Format("El servidor ha respondido {0}.", (int)response.StatusCode);
        }
    }
}
