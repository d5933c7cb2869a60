/*
 * REST repository for Articulos_gruposDto under "ArticulosGrupos". It adds a base-filtered lookup
 * by int code, a listing of the articles in a group, and a delete of one article's link to a
 * group. In the delete, the group code travels in the route and the article code in the query
 * string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosGruposRepository : RepositoryV2<Articulos_gruposDto>, IArticulosGruposRepository
    {
        public ArticulosGruposRepository(RestClient proxy) : base(proxy, "ArticulosGrupos")

        {
        }

        public Articulos_gruposDto Get(int codigo)
        {
            var filt = GetCreadorFiltres();
            filt.NewParameter("Codigo", codigo.ToString());
            return GetEntity(filt);
        }

        public IEnumerable<ArticulosNombreDto> GetArticulosPertenecientesAGrupo(int codigo)
        {
            var request = new RestRequest($"{path}/GetArticulosPertenecientesAGrupo/{codigo}", Method.Get);
            var response = proxy.Execute<IEnumerable<ArticulosNombreDto>>(request);
            // For a non-200 response it returns default, which for this interface type is null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return default(IEnumerable<ArticulosNombreDto>);
            }
            return response.Data;
        }

        public bool BorrarArticuloGrupo(string codigoArticulo, int codigoGrupo)
        {
            // The request is DELETE .../BorrarArticuloGrupo/{codigoGrupo}?codigoArticulo=..., and
            // the result is the boolean from the response body.
            var request = new RestRequest($"{path}/BorrarArticuloGrupo/{codigoGrupo}",Method.Delete);
            request.AddQueryParameter("codigoArticulo", codigoArticulo);
            var bool_res = proxy.Execute<bool>(request);

            return bool_res.Data;
        }
    }
}
