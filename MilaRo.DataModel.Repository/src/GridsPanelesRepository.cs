/*
 * Stores grid and panel configurations and favourites, per application and user, on the
 * "GridsPaneles" resource. The reads never return null: a non-200 status or an empty body yields
 * an empty sequence. The writes report failure in different ways: Save returns null, Delete
 * returns false, and MarcarFavorito returns an error text, with null meaning success.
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
    public class GridsPanelesRepository : Repository<GridsPanelesDto>, IGridsPanelesRepository
    {
        public GridsPanelesRepository(RestClient proxy) : base(proxy, "GridsPaneles") { }
        private RestClient proxy { get { return this.Proxy; } }

        public IEnumerable<GridsPanelesDto> GetConfiguraciones(string nombreAplicacion, string idUsuario)
        {
            // Both filters go in the query string of the bare resource path, the same path Save
            // uses with PUT.
            var request = new RestRequest(this.UrlPart, Method.Get);
            request.AddQueryParameter("nombre_aplicacion", nombreAplicacion);
            request.AddQueryParameter("id_usuario", idUsuario);

            var response = this.proxy.Execute<IEnumerable<GridsPanelesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Enumerable.Empty<GridsPanelesDto>();

            return response.Data ?? Enumerable.Empty<GridsPanelesDto>();
        }

        public GridsPanelesDto Save(GridsPanelesDto dto)
        {
            // Returns the server's copy of the saved DTO, or null on any status other than 200.
            var request = new RestRequest(this.UrlPart, Method.Put);
            request.AddJsonBody(dto);

            var response = this.proxy.Execute<GridsPanelesDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public bool Delete(long id)
        {
            var request = new RestRequest(this.UrlPart + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("id", id);

            var response = this.proxy.Execute(request);
            // Both 200 and 204 count as deleted.
            return (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.NoContent);
        }

        public IEnumerable<GridsPanelesFavoritoDto> GetFavoritos(string nombreAplicacion)
        {
            var request = new RestRequest(this.UrlPart + "/Favoritos", Method.Get);
            request.AddQueryParameter("nombre_aplicacion", nombreAplicacion);

            // Deserialized as a List but handed back as IEnumerable, and null Data also becomes an
            // empty sequence.
            var response = this.proxy.Execute<List<GridsPanelesFavoritoDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Enumerable.Empty<GridsPanelesFavoritoDto>();

            return response.Data ?? Enumerable.Empty<GridsPanelesFavoritoDto>();
        }

        public string MarcarFavorito(GridsPanelesFavoritoDto dto)
        {
            var request = new RestRequest(this.UrlPart + "/Favorito", Method.Post);
            request.AddJsonBody(dto);

            var response = this.proxy.Execute(request);
            if (response.StatusCode == HttpStatusCode.OK)
                return null;

            if (!string.IsNullOrWhiteSpace(response.Content))
                return response.Content;

            // When the body is blank, the status name becomes the message. For example, a 400 with
            // no body returns "BadRequest", and a status of 0 has no enum name and returns "0".
            return response.StatusCode.ToString();
        }
    }
}
