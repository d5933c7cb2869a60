/*
 * Client-side REST repository for Articulos_centrosDto. The base class gets the proxy and the
 * resource name "ArticulosCentros" and supplies the standard operations. One extra GET lists the
 * entries for an article code sent in the query string.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosCentrosRepository : RepositoryV2<Articulos_centrosDto>, IArticulosCentrosRepository
    {
        public ArticulosCentrosRepository(RestClient proxy) : base(proxy, "ArticulosCentros")
        {
        }

        public IEnumerable<Articulos_centrosDto> GetListByArticulo(string codigoArticulo)
        {
            var request = new RestRequest($"{path}/GetListByArticulo", Method.Get);
            request.AddQueryParameter("codigoArticulo", codigoArticulo);
            var response = proxy.Execute<IEnumerable<Articulos_centrosDto>>(request);
            // Any status other than 200 gives null, so callers must tell null apart from an empty
            // list.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
    }
}
