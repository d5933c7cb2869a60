/*
 * Repository for Personas_grupos_contablesDto. It offers Get and Exists by short code, built on
 * the inherited filter helpers, plus a listing of the groups in use.
 */
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class PersonasGruposContablesRepository : RepositoryV2<Personas_grupos_contablesDto>, IPersonasGruposContablesRepository
    {
        public PersonasGruposContablesRepository(RestClient proxy) : base(proxy, "PersonasGruposContables")
        { }

        /// <summary>
        /// Hides any matching base Get; code 3 becomes Codigo = "3".
        /// </summary>
        public new Personas_grupos_contablesDto Get(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return GetEntity(creadorFiltres);
        }

        /// <summary>
        /// Same filter as Get, passed to the inherited Exist instead of GetEntity.
        /// </summary>
        public new bool Exists(short codigo)
        {
            var creadorFiltres = GetCreadorFiltres();
            creadorFiltres.NewParameter("Codigo", codigo.ToString());
            return Exist(creadorFiltres);
        }

        public IEnumerable<Personas_grupos_contablesDto> GetPersonasGruposContablesEnUso()
        {
            var request = new RestRequest($"{path}/GetPersonasGruposContablesEnUso", Method.Get);
            var response = proxy.Execute<IEnumerable<Personas_grupos_contablesDto>>(request);


            // A non-200 status returns null rather than an empty sequence, so callers must check
            // for it.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
