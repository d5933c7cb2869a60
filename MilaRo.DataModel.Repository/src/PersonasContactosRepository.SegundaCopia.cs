/*
 * Manages the cargos attached to a person's contact through the personas_contactos_cargo
 * sub-resource, adding by POST, deleting by DELETE and listing by GET. Every call puts the contact
 * code in the URL path, and for delete the cargo code as well. The person code always goes in the
 * query string. Success is judged strictly as a 200 OK status.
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
	public class PersonasContactosRepository : RepositoryV2<Personas_contactosDto>, IPersonasContactosRepository
	{
		public PersonasContactosRepository(RestClient proxy) : base(proxy, "PersonasContactos")
		{
		}

		public bool AddCargoToPersonaContacto(string codigo_persona, int codigo_contacto, CargoDto cargo)
		{
			var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}", RestSharp.Method.Post);
			request.AddQueryParameter("codigo_persona", codigo_persona);
			// The cargo DTO travels as the request body, while both identifying codes stay in the
			// URL.
			request.AddBody(cargo);
			var response = proxy.Execute(request);
			// Any other status, including 201 or 204, yields false, so the server must answer
			// exactly 200.
			return response.StatusCode == HttpStatusCode.OK;
		}

		public bool DeletePersonaContactoCargo(string codigo_persona, int codigo_contacto, int codigo_cargo)
		{
			// Example: contact 5 and cargo 9 give personas_contactos_cargo/5/9 under the base
			// path.
			var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}/{codigo_cargo}", RestSharp.Method.Delete);
			request.AddQueryParameter("codigo_persona", codigo_persona);
			var response = proxy.Execute(request);
			return response.StatusCode == HttpStatusCode.OK;
		}

		public IEnumerable<CargoDto> GetCargosFromPersonaContacto(string codigo_persona, int codigo_contacto)
		{
			var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}", RestSharp.Method.Get);
			request.AddQueryParameter("codigo_persona", codigo_persona);
			var response = proxy.Execute<IEnumerable<CargoDto>>(request);
			// A non-200 reply gives null rather than an empty list, so callers must check for it.
			if (response.StatusCode != HttpStatusCode.OK)
			{
				return null;
			}
			return response.Data;
		}
	}
}
