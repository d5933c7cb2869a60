/*
 * Extends RepositoryV2View, typed on Personas_direccionesDto and V_PersonasDireccionesDto, for the
 * "PersonasDirecciones" resource, adding three lookups by person code that use the inherited path
 * and proxy members. Each returns null on any status other than 200, so an error and a missing
 * result look the same to the caller.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class PersonasDireccionesRepository : MilaRo.RepositoryV2.RepositoryV2View<Personas_direccionesDto, V_PersonasDireccionesDto>, IPersonasDireccionesRepository
    {
        public PersonasDireccionesRepository(RestSharp.RestClient proxy) : base(proxy, "PersonasDirecciones") { }

        public Personas_direccionesDto GetByCodPersona(string codigo)
        {
            RestRequest request = new RestRequest(path + "/GetByCodPersona", Method.Get);
            request.AddQueryParameter("id", codigo, true);
            RestResponse<Personas_direccionesDto> response = proxy.Execute<Personas_direccionesDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<Personas_direccionesDto> GetAllByCodPersona(string id, bool incluirInactivas)
        {
            // The bool is interpolated into the path as "True" or "False"; for example, id "P1"
            // with incluirInactivas true requests {path}/GetAllByCodPersona/True?id=P1.
            RestRequest request = new RestRequest($"{path}/GetAllByCodPersona/{incluirInactivas}", Method.Get);
            request.AddQueryParameter("id", id, true);
            RestResponse<IEnumerable<Personas_direccionesDto>> response = proxy.Execute<IEnumerable<Personas_direccionesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

        public IEnumerable<PersonaFichaDireccionDto> GetAllByCodPersonaConHijos(string id, bool incluirInactivas)
        {
            RestRequest request = new RestRequest($"{path}/GetAllByCodPersonaConHijos/{incluirInactivas}", Method.Get);
            request.AddQueryParameter("id", id, true);
            // Same route shape as GetAllByCodPersona, but the reply is deserialized into a List of
            // PersonaFichaDireccionDto and returned as IEnumerable.
            RestResponse<List<PersonaFichaDireccionDto>> response = proxy.Execute<List<PersonaFichaDireccionDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }
    }
}
