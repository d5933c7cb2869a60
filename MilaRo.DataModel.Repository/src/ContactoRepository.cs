/*
 * Repository for ContactoDto records under the Contacto resource name, adding one lookup of the
 * contacts linked to a person code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ContactoRepository : RepositoryV2<ContactoDto>, IContactoRepository
    {
        public ContactoRepository(RestClient proxy) : base(proxy, "Contacto")
        {
        }

        public IEnumerable<ContactoDto> GetFromPersona(string codigo_persona)
        {
            var request = new RestRequest(path + "/frompersona");
            request.AddQueryParameter("codigo_persona", codigo_persona);
            var response = proxy.Execute<IEnumerable<ContactoDto>>(request);
            // Any status other than 200 gives null rather than an empty sequence, so callers must
            // check for null before enumerating.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
    }
}
