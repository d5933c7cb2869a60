/*
 * Adds to the generic ContactoDto repository a lookup of contacts by person code, which is sent as
 * the query parameter codigo_persona to the frompersona endpoint.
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
	public class ContactoRepository : RepositoryV2<ContactoDto>, IContactoRepository
	{
		public ContactoRepository(RestClient proxy) : base(proxy, "Contacto") { }

		public IEnumerable<ContactoDto> GetFromPersona(string codigo_persona)
		{
			var request = new RestRequest($"{path}/frompersona", RestSharp.Method.Get);
			request.AddQueryParameter("codigo_persona", codigo_persona);
			var response = proxy.Execute<IEnumerable<ContactoDto>>(request);

			// Any status other than 200 OK, including other 2xx codes, returns null instead of
			// throwing.
			if (response.StatusCode != HttpStatusCode.OK)
			{
				return null;
			}
			return response.Data;
		}
	}
}
