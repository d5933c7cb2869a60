/*
 * Repository for Paises_gruposDto that adds calls to link countries with groups. These calls add
 * or remove a membership, test for one, and list the groups of a country or the countries of a
 * group. Each one builds a GET request under the inherited path, puts the ids in the URL and runs
 * it on the inherited proxy. The membership calls return the deserialized bool unchanged, and the
 * list calls return null on any non-200 status.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PaisesGruposRepository : RepositoryV2<Paises_gruposDto>, IPaisesGruposRepository
    {
        public PaisesGruposRepository(RestClient proxy) : base(proxy, "PaisesGrupos")
        {
        }

        public bool AddPaisGrupo(int id_isonum, int codigo_grupo)
        {
            // Adding a link also uses GET; for id_isonum 10 and codigo_grupo 2 the URL is
            // {path}/add_pais_grupo/10/2.
            RestRequest req = new RestRequest($"{path}/add_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            // When nothing is deserialized, Data keeps bool's default, so a failed call reads as
            // false.
            return proxy.Execute<bool>(req).Data;
        }

        public bool BorrarGrupoPais(int id_isonum, int codigo_grupo)
        {
            RestRequest req = new RestRequest($"{path}/borrar_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            return proxy.Execute<bool>(req).Data;
        }

        public IEnumerable<Paises_gruposDto> GetPaisesGruposFromPais(int id_isonum)
        {
            RestRequest req = new RestRequest($"{path}/grupos/{id_isonum}", Method.Get);
            RestResponse<IEnumerable<Paises_gruposDto>> resp = proxy.Execute<IEnumerable<Paises_gruposDto>>(req);
            // A non-200 status yields null, not an empty list.
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }

        public bool TienePaisGrupo(int id_isonum, int codigo_grupo)
        {
            RestRequest req = new RestRequest($"{path}/tiene_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            return proxy.Execute<bool>(req).Data;
        }

        public IEnumerable<PaisesDto> GetPaisesPertenecientesAGrupo(int codigo)
        {
            RestRequest req = new RestRequest($"{path}/GetPaisesPertenecientesAGrupo/{codigo}", Method.Get);
            RestResponse<IEnumerable<PaisesDto>> resp = proxy.Execute<IEnumerable<PaisesDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
    }
}
