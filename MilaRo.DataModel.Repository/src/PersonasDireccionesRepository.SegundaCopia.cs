/*
 * Repository for person addresses built on RepositoryV2View, which pairs the
 * Personas_direccionesDto entity with the V_PersonasDireccionesDto view. Its two extra lookups use
 * the path and proxy members supplied by that base and return null on any non-200 reply.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PersonasDireccionesRepository : RepositoryV2View<Personas_direccionesDto, V_PersonasDireccionesDto>, IPersonasDireccionesRepository
    {
        public PersonasDireccionesRepository(RestClient proxy)
            : base(proxy, "PersonasDirecciones")
        {
        }

        public Personas_direccionesDto GetByCodPersona(string codigo)
        {
            // Looks up one address for the person code, which is sent as query parameter id.
            var req = new RestRequest((path + "/GetByCodPersona"), method: Method.Get);
            req.AddQueryParameter("id", codigo);
            var resp = proxy.Execute<Personas_direccionesDto>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }

        public IEnumerable<Personas_direccionesDto> GetAllByCodPersona(string id, bool incluirInactivas)
        {
            // The inactive flag is a path segment written as True or False, while the person code
            // goes in the id query parameter, giving for example GetAllByCodPersona/False?id=code.
            var req = new RestRequest($"{path}/GetAllByCodPersona/{incluirInactivas}", method: Method.Get);
            req.AddQueryParameter("id", id);
            var resp = proxy.Execute<IEnumerable<Personas_direccionesDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }
    }
}
