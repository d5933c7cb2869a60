/*
 * Reads, saves and deletes notes on the "Notas" resource, filtered by application, user and form.
 * GetNotas returns an empty sequence rather than null on a non-200 status or an empty body. Save
 * returns null unless the status is 200, and Delete accepts 200 or 204.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class NotasRepository : Repository<NotasDto>, INotasRepository
    {
        public NotasRepository(RestClient proxy) : base(proxy, "Notas") { }
        private RestClient proxy => this.Proxy;

        public IEnumerable<NotasDto> GetNotas(string nombreAplicacion, string idUsuario, string formulario)
        {
            // All three filters go in the query string of the bare resource path, the same path
            // Save uses with PUT.
            var request = new RestRequest(this.UrlPart, Method.Get);
            request.AddQueryParameter("nombre_aplicacion", nombreAplicacion);
            request.AddQueryParameter("id_usuario", idUsuario);
            request.AddQueryParameter("formulario", formulario);

            var response = this.proxy.Execute<IEnumerable<NotasDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return Enumerable.Empty<NotasDto>();

            return response.Data ?? Enumerable.Empty<NotasDto>();
        }

        public NotasDto Save(NotasDto dto)
        {
            var request = new RestRequest(this.UrlPart, Method.Put);
            request.AddJsonBody(dto);

            var response = this.proxy.Execute<NotasDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public bool Delete(long id)
        {
            var request = new RestRequest(this.UrlPart + "/ByCodigo", Method.Delete);
            // The id goes in the query string of the ByCodigo sub-path, not in the path itself.
            request.AddQueryParameter("id", id);

            var response = this.proxy.Execute(request);
            return (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent);
        }
    }
}
