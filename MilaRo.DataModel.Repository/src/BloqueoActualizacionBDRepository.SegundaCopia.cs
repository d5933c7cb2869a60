/*
 * Reads and writes BloqueoActualizacionBD records over HTTP through the injected RestClient, using
 * fixed resource paths instead of a base repository. Both calls return the deserialized DTO only
 * on status 200 and null on any other status, so callers must treat null as failure.
 */
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class BloqueoActualizacionBDRepository : IBloqueoActualizacionBDRepository
    {
        private readonly RestClient _proxy;

        public BloqueoActualizacionBDRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public BloqueoActualizacionBDDto GetByAplicacion(string aplicacion)
        {
            var request = new RestRequest("BloqueoActualizacionBD");
            // A null application name is sent as an empty string, so the query parameter is always
            // present.
            request.AddQueryParameter("aplicacion", aplicacion ?? "");
            var response = _proxy.Execute<BloqueoActualizacionBDDto>(request);
            return (response.StatusCode == System.Net.HttpStatusCode.OK) ? response.Data : null;
        }

        public BloqueoActualizacionBDDto Upsert(BloqueoActualizacionBDDto dto)
        {
            var request = new RestRequest("BloqueoActualizacionBD", Method.Put);
            request.AddJsonBody(dto);
            var response = _proxy.Execute<BloqueoActualizacionBDDto>(request);
            return (response.StatusCode == System.Net.HttpStatusCode.OK) ? response.Data : null;
        }
    }
}
