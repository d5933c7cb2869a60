/*
 * Repository for Personas_gruposDto. Get and Exists by integer code go through the inherited
 * filter builder; the other methods build RestRequests against {path} and run them on the shared
 * RestClient. Each listing returns null on a non-200 status and otherwise passes the deserialized
 * Data through, so callers must handle both null and empty results. BorrarPersonaGrupo reports its
 * outcome only through the boolean the service returns.
 */
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposRepository : RepositoryV2<Personas_gruposDto>, IPersonasGruposRepository
    {
        public PersonasGruposRepository(RestClient proxy) : base(proxy, "PersonasGrupos")
        { }

        /// <summary>
        /// Code 10 is sent to GetEntity as the filter Codigo = "10".
        /// </summary>
        public new Personas_gruposDto Get(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        public new bool Exists(int codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return Exist(creadorFiltres);
        }

        public IEnumerable<Personas_gruposDto> GetGruposByCodigoPersona(string codigo)
        {
            var request = new RestRequest($"{path}/GetGruposByCodigoPersona", Method.Get);
            
            // The person code travels as the query parameter codigo, not in the path.
            request.AddQueryParameter("codigo", codigo);
            
            var response = proxy.Execute<IEnumerable<Personas_gruposDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupo(int codigo)
        {
            // Group 4 gives {path}/GetPersonasPertenecientesAGrupo/4.
            var request = new RestRequest($"{path}/GetPersonasPertenecientesAGrupo/{codigo}", Method.Get);
           

            var response = proxy.Execute<IEnumerable<PersonasNombre>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public bool BorrarPersonaGrupo(string codigo_persona, int codigo_grupo)
        {
            // Sent as a GET request, with the group in the path and the person in the query, for
            // example {path}/BorrarPersonaGrupo/4?codigo_persona=value.
            var request = new RestRequest($"{path}/BorrarPersonaGrupo/{codigo_grupo}", Method.Get);

            request.AddQueryParameter("codigo_persona", codigo_persona);

            var response = proxy.Execute<bool>(request);

            // The status is not checked; when no boolean was deserialized, Data stays false.
            return response.Data;
        }

        public IEnumerable<Personas_gruposDto> GetPersonasGruposEnUso()
        {
            var request = new RestRequest($"{path}/GetPersonasGruposEnUso", Method.Get);
            var response = proxy.Execute<IEnumerable<Personas_gruposDto>>(request);


            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public IEnumerable<Personas_agrupacionesDTO> GetPersonasAgrupacionesDTO()
        {
            var request = new RestRequest($"{path}/GetPersonasAgrupacionesDTO", Method.Get);
            var response = proxy.Execute<IEnumerable<Personas_agrupacionesDTO>>(request);


            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
