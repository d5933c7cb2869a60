/*
 * Loads, saves and deletes grid and panel configurations per application and user, under the base
 * UrlPart route. GetConfiguraciones never returns null, Save returns the stored DTO or null, and
 * Delete accepts either 200 or 204 as success.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
	public class GridsPanelesRepository : Repository<GridsPanelesDto>,IGridsPanelesRepository
    {
		private RestClient proxy => Proxy;
		
		public GridsPanelesRepository(RestClient proxy)
			: base(proxy, "GridsPaneles")
		{ }
		
		public IEnumerable<GridsPanelesDto> GetConfiguraciones(string nombreAplicacion, string idUsuario)
		{
			RestRequest peticio = new RestRequest(UrlPart, Method.Get);
			peticio.AddQueryParameter("nombre_aplicacion", nombreAplicacion);
			peticio.AddQueryParameter("id_usuario", idUsuario);
			var respostaServidor = proxy.Execute<IEnumerable<GridsPanelesDto>>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				// A failed status and a null body both become an empty sequence, so callers can
				// enumerate without a null check.
				return Enumerable.Empty<GridsPanelesDto>();
			}
			return respostaServidor.Data ?? Enumerable.Empty<GridsPanelesDto>();
		}
		
		public GridsPanelesDto Save(GridsPanelesDto dto)
		{
			// Sends the whole DTO in a PUT to the base route. On 200 the server's copy is
			// returned; otherwise the method returns null.
			RestRequest peticio = new RestRequest(UrlPart, Method.Put);
			peticio.AddJsonBody(dto);
			var respostaServidor = proxy.Execute<GridsPanelesDto>(peticio);
			var codiEstat = respostaServidor.StatusCode;

			if (codiEstat != HttpStatusCode.OK)
			{
				return null;
			}
			return respostaServidor.Data;
		}

		public bool Delete(long id)
		{
			RestRequest peticio = new RestRequest(UrlPart + "/ByCodigo", Method.Delete);
			peticio.AddQueryParameter("id", id);
			var respostaServidor = proxy.Execute(peticio);
			var codiEstat = respostaServidor.StatusCode;

			// A 204 No Content answer counts as a successful delete, as does 200.
			return codiEstat == HttpStatusCode.OK || codiEstat == HttpStatusCode.NoContent;
		}
	}
}
