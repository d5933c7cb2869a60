/*
 * Client-side repository for the Art_num_serie_requerido resource, built on the inherited view
 * repository with its table and view DTO types, adding one query for view rows within an optional
 * date range.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Art_num_serie_requeridoRepository : RepositoryV2View<Art_num_serie_requeridoDto, V_Art_num_serie_requeridoDto>, IArt_num_serie_requeridoRepository
    {
        public Art_num_serie_requeridoRepository(RestClient proxy) : base(proxy, "Art_num_serie_requerido")
        {
        }

        /// <summary>
        /// Each bound is sent only when it has a value, as a day with no time part. Any non-OK
        /// status or missing body gives an empty list instead of null.
        /// </summary>
        public List<V_Art_num_serie_requeridoDto> GetPromocionesVigentes(DateTime? desde, DateTime? hasta)
        {
            var request = new RestRequest(path + "/GetPromocionesVigentes");
            if (desde.HasValue)
            {
                request.AddQueryParameter("desde", desde.Value.ToString("yyyy-MM-dd"));
            }
            if (hasta.HasValue)
            {
                request.AddQueryParameter("hasta", hasta.Value.ToString("yyyy-MM-dd"));
            }
            var response = proxy.Execute<List<V_Art_num_serie_requeridoDto>>(request);
            if (response.StatusCode!=HttpStatusCode.OK)
            {
                return new List<V_Art_num_serie_requeridoDto>();
            }
            return response.Data??new List<V_Art_num_serie_requeridoDto>();
        }

    }
}
