/*
 * Reads Personas_grupos_contablesDto records from the "PersonasGruposContables" path. Get and
 * Exists build the same Codigo filter through the base filter builder; Get fetches the entity and
 * Exists only checks whether it exists. A separate endpoint returns the groups in use.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposContablesRepository : RepositoryV2<Personas_grupos_contablesDto>, IPersonasGruposContablesRepository
    {
        public Personas_grupos_contablesDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        public bool Exists(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return Exist(creadorFiltres);
        }

        public PersonasGruposContablesRepository(RestClient proxy) : base(proxy, "PersonasGruposContables")
        {
        }

        public IEnumerable<Personas_grupos_contablesDto> GetPersonasGruposContablesEnUso()
        {
            var request = new RestRequest($"{path}/GetPersonasGruposContablesEnUso", Method.Get);
            var response = proxy.Execute<IEnumerable<Personas_grupos_contablesDto>>(request);
            // Any status other than 200 OK returns null rather than an empty sequence, so callers
            // must check for null before enumerating.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
    }
}
