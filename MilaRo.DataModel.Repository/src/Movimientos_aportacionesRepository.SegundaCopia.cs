/*
 * Serves Movimientos_aportaciones records through the generic Repository base. It adds a bulk
 * delete that posts a list of Guids and returns the server's ApiResp.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Text.Json;
using static MilaRo.RepositoryV2.GenericParam;


namespace MilaRo.DataModel.Repository
{
    public class Movimientos_aportacionesRepository : Repository<Movimientos_aportacionesDto>, IMovimientos_aportacionesRepository
    {
        public Movimientos_aportacionesRepository(RestClient proxy) : base(proxy, "Movimientos_aportaciones") { }

        /// <summary>
        /// Returns the base Repository's Proxy under a lowercase name for the call below.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return this.Proxy;
            }
        }

        /// <summary>
        /// Borra los movimientos de aportaciones por id
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public ApiResp DeleteByIds(List<Guid> ids)
        {
            // The route comes from UrlPart in the Repository base. The ids go as the JSON body of
            // a POST, so two Guids are sent as a two-element array.
            var request = new RestRequest(UrlPart + "/DeleteByIds", Method.Post);
            request.AddJsonBody(ids);
            // The status is not checked; the caller receives Data as deserialized.
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            return response.Data;
        }
    }
}
