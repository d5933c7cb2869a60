/*
 * Serves ArticulosGruposComisiones records through RepositoryV2 and adds one lookup that returns
 * the article names belonging to a group code. Any failed call comes back as an empty list.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using static System.Net.WebRequestMethods;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposComisionesRepository : RepositoryV2<Articulos_grupos_comisionesDto>, IArticulosGruposComisionesRepository
    {
        public ArticulosGruposComisionesRepository(RestClient proxy) : base(proxy, "ArticulosGruposComisiones") { }

        /// <summary>
        /// Obtiene los articulos que tienen el grupo indicado
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public List<ArticulosNombreDto> GetArticulosPorGrupo(short codigo)
        {
            // The group code goes in the URL path: code 7 becomes {path}/ArticulosPorGrupo/7.
            var request = new RestRequest(string.Format("{0}/ArticulosPorGrupo/{1}", path, codigo));

            var response = proxy.Execute<List<ArticulosNombreDto>>(request);
            // The call must succeed and return exactly 200. Anything else falls through to the
            // empty list, so an error looks the same as a group with no articles.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            return new List<ArticulosNombreDto>();
        }
    }
}
