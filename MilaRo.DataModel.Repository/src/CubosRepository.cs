using RestSharp;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Respuesta tal como la da el servidor: el código y el cuerpo, sin deserializar.
    /// </summary>
    public class RespuestaCubo
    {
        public int Estado { get; set; }

        public string Contenido { get; set; } = "";
    }

    /// <summary>
    /// Acceso a los endpoints <c>Cubos/*</c> a través del proxy de la sesión.
    /// </summary>
    public class CubosRepository : ICubosRepository
    {
        private readonly RestClient _proxy;

        public CubosRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        /// <param name="ruta">Parte de la ruta tras <c>Cubos/</c>.</param>
        /// <param name="cuerpoJson">Cuerpo JSON; <c>null</c> en las peticiones <c>GET</c>.</param>
        public async Task<RespuestaCubo> PeticionAsync(string ruta, string cuerpoJson, CancellationToken cancelar)
        {
            // The route is appended unescaped, so callers must pass an already valid path and
            // query.
            var request = new RestRequest("Cubos/" + ruta,
                cuerpoJson == null ? Method.Get : Method.Post);

            if (cuerpoJson != null)
            {
                request.AddStringBody(cuerpoJson, DataFormat.Json);
            }

            var response = await _proxy.ExecuteAsync(request, cancelar);

            // Estado is 0 when no response arrived; the content then falls back to the transport
            // error text, and finally to an empty string.
            return new RespuestaCubo
            {
                Estado = (int)response.StatusCode,
                Contenido = response.Content ?? response.ErrorMessage ?? ""
            };
        }
    }
}
