/*
 * Repository for Dtos_grupos_articulo_personaDto that adds a lookup of a single record by a
 * persona group code and an article group code, both 16-bit integers.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class DtosGruposArticuloPersonaRepository : RepositoryV2<Dtos_grupos_articulo_personaDto>, IDtosGruposArticuloPersonaRepository
    {
        public DtosGruposArticuloPersonaRepository(RestClient proxy) : base(proxy, "DtosGruposArticuloPersona")
        {
        }

        public Dtos_grupos_articulo_personaDto GetByCodigosGrupo(Int16 grupoPersona, Int16 grupoArticulo)
        {
            // Both codes go in the URL path, so grupoPersona 3 and grupoArticulo 7 request
            // {path}/GetByCodigosGrupo/3/7.
            RestRequest miRequest = new RestRequest($"{path}/GetByCodigosGrupo/{grupoPersona}/{grupoArticulo}", Method.Get);
            RestResponse<Dtos_grupos_articulo_personaDto> rsp = proxy.Execute<Dtos_grupos_articulo_personaDto>(miRequest);
            // Only 404 maps to null here; any other status returns whatever Data holds.
            if (rsp.StatusCode == HttpStatusCode.NotFound) return null;
            return rsp.Data;
        }
    }
}
