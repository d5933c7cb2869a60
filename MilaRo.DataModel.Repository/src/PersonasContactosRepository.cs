/*
 * Repository for Personas_contactosDto records that adds an asynchronous mailing contact query. It
 * also reads, adds and removes the positions held by one contact of a person. The position calls
 * put the contact code in the path and the person code in the query string. In this class, the
 * mailing query is the one method that throws on failure.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public class PersonasContactosRepository : RepositoryV2<Personas_contactosDto>, IPersonasContactosRepository
    {
        public PersonasContactosRepository(RestClient proxy) : base(proxy,"PersonasContactos")
        {
        }

        public async Task<List<ContactoMailingDto>> ParaMailingAsync(ContactosMailingPeticionDto peticion)
        {
            // The query may run long, so this request allows five minutes before timing out.
            var request = new RestRequest(path + "/ParaMailing", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(5)
            };
            request.AddJsonBody(peticion);
            // ConfigureAwait(false) lets the continuation run without the caller's synchronization
            // context.
            var response = await proxy.ExecuteAsync<List<ContactoMailingDto>>(request).ConfigureAwait(false);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The message carries the numeric status, such as "(500)", followed by the
                // client's error text, or the response body when there is no error text.
                throw new Exception($"Error leyendo los contactos para el mailing ({(int)response.StatusCode}): {response.ErrorMessage ?? response.Content}");
            }
            return response.Data ?? new List<ContactoMailingDto>();
        }

        public bool AddCargoToPersonaContacto(string codigo_persona, int codigo_contacto, CargoDto cargo)
        {
            var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}", Method.Post);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            request.AddBody(cargo);
            // Only a 200 counts as success, so a 201 or 204 also yields false.
            return proxy.Execute(request).StatusCode==HttpStatusCode.OK;
        }

        public bool DeletePersonaContactoCargo(string codigo_persona, int codigo_contacto, int codigo_cargo)
        {
            var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}/{codigo_cargo}", Method.Delete);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            return proxy.Execute(request).StatusCode == HttpStatusCode.OK;
        }

        public IEnumerable<CargoDto> GetCargosFromPersonaContacto(string codigo_persona, int codigo_contacto)
        {
            var request = new RestRequest($"{path}/personas_contactos_cargo/{codigo_contacto}");
            request.AddQueryParameter("codigo_persona", codigo_persona);
            var response = proxy.Execute<IEnumerable<CargoDto>>(request);
            if (response.StatusCode!=HttpStatusCode.OK)
            {
                // Returns null, not an empty sequence, on any non-OK status.
                return null;
            }
            return response.Data;
        }
    }
}
