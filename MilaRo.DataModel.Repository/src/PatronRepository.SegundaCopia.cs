/*
 * Extends the generic PatronDto repository with two person-scoped GET queries: one returns
 * patterns together with their lines, the other returns bare patterns. Both send the person code
 * in the query parameter "codigo" and let the base's SetFilterParameters add optional filters.
 * Both return null on any status other than 200 OK.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;
using static RestSharp.RestClientExtensions;
using static RestSharp.RestRequestExtensions;

namespace MilaRo.DataModel.Repository
{
	public class PatronRepository : RepositoryV2<PatronDto>, IPatronRepository
	{
		public PatronRepository(RestClient proxy) : base(proxy, "Patron") { }

		public IEnumerable<PatronConLineasDto> GetPatronConLineasFromPersona(string codigo_persona, CreadorFiltres<PatronConLineasDto> filtres = null)
		{
			var url = $"{path}/frompersonaconlineas";
			var request = new RestRequest(url, RestSharp.Method.Get);
			request.AddQueryParameter("codigo", codigo_persona);
			// Filters are added after the code parameter, and the request returned by
			// SetFilterParameters is used from here on; filtres defaults to null.
			request = SetFilterParameters(request, filtres);
			var response = proxy.Execute<IEnumerable<PatronConLineasDto>>(request);

			if (response.StatusCode != HttpStatusCode.OK)
			{
				return null;
			}
			return response.Data;
		}

		public IEnumerable<PatronDto> GetPatronsFromPersona(string codigo_persona, CreadorFiltres<PatronDto> filters = null)
		{
			var url = $"{path}/frompersona";
			var request = new RestRequest(url, RestSharp.Method.Get);
			request.AddQueryParameter("codigo", codigo_persona);
			request = SetFilterParameters(request, filters);
			var response = proxy.Execute<IEnumerable<PatronDto>>(request);

			if (response.StatusCode != HttpStatusCode.OK)
			{
				return null;
			}
			return response.Data;
		}
	}
}
