/*
 * Read access to the V_AlbVentaLineasLotes resource through the older Repository base, with one
 * query that returns the lines of a single serie and numero.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class V_AlbVentaLineasLotesRepository : Repository<V_AlbVentaLineasLotesDto>, IV_AlbVentaLineasLotesRepository
    {
        public V_AlbVentaLineasLotesRepository(RestClient proxy)
            : base(proxy, "V_AlbVentaLineasLotes")
        {
        }

        /// <summary>
        /// Private alias for the base class's Proxy client, used by GetBySerieNumero.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }

        /// <summary>
        /// numero goes into the route and serie into the query, so numero 42 requests
        /// UrlPart/GetBySerieNumero/42 with serie attached as a parameter. The method never returns
        /// null: a non-200 reply and a missing body both give an empty list.
        /// </summary>
        public List<V_AlbVentaLineasLotesDto> GetBySerieNumero(String serie, Int64 numero)
        {
            var request = new RestRequest("" + string.Format("{0}/GetBySerieNumero/{1}", UrlPart, numero), Method.Get);
            request.AddQueryParameter("serie", serie);
            var response = proxy.Execute<List<V_AlbVentaLineasLotesDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return new List<V_AlbVentaLineasLotesDto>();
            return response.Data??new List<V_AlbVentaLineasLotesDto> ();
        }
    }
}
