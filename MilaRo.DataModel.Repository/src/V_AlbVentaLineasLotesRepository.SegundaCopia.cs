/*
 * Repository for the V_AlbVentaLineasLotes resource that adds a lookup of rows by series and
 * number. The result is never null.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbVentaLineasLotesRepository : Repository<V_AlbVentaLineasLotesDto>,
        IV_AlbVentaLineasLotesRepository
    {
        public V_AlbVentaLineasLotesRepository(RestSharp.RestClient proxy) : base(proxy, "V_AlbVentaLineasLotes") { }
        #region private

        private RestClient proxy => Proxy;

        #endregion
        public List<V_AlbVentaLineasLotesDto> GetBySerieNumero(string serie, long numero)
        {
            // numero goes into the path and serie into the query. For serie "A" and numero 15 the
            // request is {UrlPart}/GetBySerieNumero/15?serie=A.
            var request = new RestRequest($"{UrlPart}/GetBySerieNumero/{numero}", Method.Get);

            request.AddQueryParameter("serie", serie);

            var response = proxy.Execute<List<V_AlbVentaLineasLotesDto>>(request);

            // A non-200 status and a null body both give an empty list, so callers cannot tell a
            // failed call from a document with no rows.
            if (response.StatusCode != HttpStatusCode.OK)
             return new List<V_AlbVentaLineasLotesDto>();

            return response.Data ?? new List<V_AlbVentaLineasLotesDto>();
        }

    }
}
