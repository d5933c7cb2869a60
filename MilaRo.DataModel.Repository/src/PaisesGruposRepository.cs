/*
 * Repository for Paises_gruposDto on the "PaisesGrupos" resource, adding calls that link a country
 * (id_isonum) to a group, unlink it, test the link, and list groups by country or countries by
 * group. Each call builds a GET request with its keys in the URL path. The three boolean calls
 * return the deserialized Data directly. The two list calls return null on any non-200 status.
 */
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class PaisesGruposRepository : RepositoryV2<Paises_gruposDto>, IPaisesGruposRepository
    {
        public PaisesGruposRepository(RestSharp.RestClient proxy) : base(proxy, "PaisesGrupos")
        {
        }

        public bool AddPaisGrupo(int id_isonum, int codigo_grupo)
        {
            // The keys fill the path in order, so country 724 and group 3 request
            // {path}/add_pais_grupo/724/3.
            var request = new RestRequest($"{path}/add_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            var response = proxy.Execute<bool>(request);

            return response.Data;
        }

        public bool BorrarGrupoPais(int id_isonum, int codigo_grupo)
        {
            // Uses the same path layout as AddPaisGrupo, with borrar_pais_grupo in place of
            // add_pais_grupo.
            var request = new RestRequest($"{path}/borrar_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            var response = proxy.Execute<bool>(request);

            return response.Data;
        }

        public IEnumerable<Paises_gruposDto> GetPaisesGruposFromPais(int id_isonum)
        {
            var request = new RestRequest($"{path}/grupos/{id_isonum}", Method.Get);
            var response = proxy.Execute<IEnumerable<Paises_gruposDto>>(request);

            // A non-200 status gives null, not an empty sequence.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public bool TienePaisGrupo(int id_isonum, int codigo_grupo)
        {
            // The result is Data as deserialized, with no status check, as in the other two
            // boolean calls.
            var request = new RestRequest($"{path}/tiene_pais_grupo/{id_isonum}/{codigo_grupo}", Method.Get);
            var response = proxy.Execute<bool>(request);

            return response.Data;
        }

        public IEnumerable<PaisesDto> GetPaisesPertenecientesAGrupo(int codigo)
        {
            var request = new RestRequest($"{path}/GetPaisesPertenecientesAGrupo/{codigo}", Method.Get);
            var response = proxy.Execute<IEnumerable<PaisesDto>>(request);

            // Like GetPaisesGruposFromPais, any non-200 status gives null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
