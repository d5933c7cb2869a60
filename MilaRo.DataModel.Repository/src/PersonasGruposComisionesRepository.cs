/*
 * Repository for Personas_grupos_comisionesDto that adds a read of a group's PersonasNombre
 * entries.
 */
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposComisionesRepository : RepositoryV2<Personas_grupos_comisionesDto>, IPersonasGruposComisionesRepository
    {
        public PersonasGruposComisionesRepository(RestClient proxy) : base(proxy, "PersonasGruposComisiones")
        { }

        public List<PersonasNombre> GetPersonasPorGrupo(short codigo)
        {
            var request = new RestRequest($"{path}/PersonasPorGrupo/{codigo}", Method.Get);

            var response = proxy.Execute<List<PersonasNombre>>(request);

            // Both checks must hold, or an empty list is returned; a successful call with no
            // deserialized body still returns null Data.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                return new List<PersonasNombre>();
            }
        }
    }
}
