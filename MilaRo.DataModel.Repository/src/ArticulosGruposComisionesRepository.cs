/*
 * Repository for the "ArticulosGruposComisiones" resource, built on the generic base, that adds
 * one GET listing the ArticulosNombreDto entries for a short group code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposComisionesRepository : RepositoryV2<Articulos_grupos_comisionesDto>, IArticulosGruposComisionesRepository
    {
        public ArticulosGruposComisionesRepository(RestClient proxy) : base(proxy, "ArticulosGruposComisiones")
        {
        }

        public List<ArticulosNombreDto> GetArticulosPorGrupo(short codigo)
        {
            var request = new RestRequest($"{path}/ArticulosPorGrupo/{codigo}", Method.Get);
            var response = proxy.Execute<List<ArticulosNombreDto>>(request);

            // Success needs both the RestSharp success flag and exactly 200; any other outcome
            // returns an empty list, never null.
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                return response.Data;
            }

            return new List<ArticulosNombreDto>();
        }
    }
}
