/*
 * Repository for Personas_grupos_dtoDto. Get and Exists by short code go through the inherited
 * filter builder, while two extra reads call their own endpoints directly on the RestClient. Those
 * reads return null, not an empty sequence, when the status is not 200.
 */
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class GruposDtoPersonasRepository : RepositoryV2<Personas_grupos_dtoDto>, IGruposDtoPersonasRepository
    {
        public GruposDtoPersonasRepository(RestClient proxy) : base(proxy, "GruposDtoPersonas")
        { }

        public new Personas_grupos_dtoDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        /// <summary>
        /// Sends the code as text in the Codigo filter to the inherited filter-based Exist, so code
        /// 5 checks Codigo = "5".
        /// </summary>
        public new bool Exists(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return Exist(creadorFiltres);
        }

        public IEnumerable<PersonasNombre> GetPersonasPertenecientesAGrupoDto(short codigo)
        {
            // Code 2 gives {path}/PersonasDelGrupo/2, which returns the group's members as
            // PersonasNombre entries.
            var request = new RestRequest($"{path}/PersonasDelGrupo/{codigo}", Method.Get);


            var response = proxy.Execute<IEnumerable<PersonasNombre>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Callers must handle null here; a 200 response with no deserialized body also
                // returns null Data.
                return null;
            }

            return response.Data;
        }

        public IEnumerable<Personas_grupos_dtoDto> GetGruposDtoEnUso()
        {
            var request = new RestRequest($"{path}/GruposDtoEnUso", Method.Get);
            var response = proxy.Execute<IEnumerable<Personas_grupos_dtoDto>>(request);


            // Same contract as the members read: null on a non-200 status, otherwise the
            // deserialized Data as it stands.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
