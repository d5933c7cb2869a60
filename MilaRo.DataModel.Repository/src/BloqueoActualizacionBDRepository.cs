/*
 * Reads and writes an application's database update lock through GET and PUT on the
 * BloqueoActualizacionBD route, returning null whenever the reply is not 200.
 */
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Proxy REST del bloqueo de actualización de la base de datos.
    /// </summary>
    public class BloqueoActualizacionBDRepository : IBloqueoActualizacionBDRepository
    {
        private readonly RestClient _proxy;

        public BloqueoActualizacionBDRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public BloqueoActualizacionBDDto GetByAplicacion(string aplicacion)
        {
            var request = new RestRequest("BloqueoActualizacionBD", Method.Get);
            // A null application name is sent as an empty query value.
            request.AddQueryParameter("aplicacion", aplicacion ?? "");
            var response = _proxy.Execute<BloqueoActualizacionBDDto>(request);
            // Any other status, including other 2xx codes and transport failures, returns null, so
            // callers cannot tell a missing lock from an error.
            return response.StatusCode == HttpStatusCode.OK ? response.Data : null;
        }

        public BloqueoActualizacionBDDto Upsert(BloqueoActualizacionBDDto dto)
        {
            var request = new RestRequest("BloqueoActualizacionBD", Method.Put);
            request.AddJsonBody(dto);
            var response = _proxy.Execute<BloqueoActualizacionBDDto>(request);
            return response.StatusCode == HttpStatusCode.OK ? response.Data : null;
        }
    }
}
