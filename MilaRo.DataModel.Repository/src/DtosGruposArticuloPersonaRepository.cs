/*
 * Repository for Dtos_grupos_articulo_personaDto on the "DtosGruposArticuloPersona" resource,
 * adding a lookup of one record by a persona group code and an article group code.
 */
using System.Net;
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DtosGruposArticuloPersonaRepository : RepositoryV2<Dtos_grupos_articulo_personaDto>, IDtosGruposArticuloPersonaRepository
    {
        public DtosGruposArticuloPersonaRepository(RestSharp.RestClient proxy) : base(proxy, "DtosGruposArticuloPersona")
        {
        }

        public Dtos_grupos_articulo_personaDto GetByCodigosGrupo(short grupoPersona, short grupoArticulo)
        {
            // Both codes go into the URL path, so persona group 2 and article group 15 request
            // {path}/GetByCodigosGrupo/2/15.
            var request = new RestRequest($"{path}/GetByCodigosGrupo/{grupoPersona}/{grupoArticulo}", Method.Get);

            var response = proxy.Execute<Dtos_grupos_articulo_personaDto>(request);

            // Only a 404 maps to null, and any other status returns whatever Data was
            // deserialized.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }

            return response.Data;
        }
    }
}
