/*
 * Serves V_LiquidacionesRetenciones view rows through the generic Repository base. It adds a POST
 * that asks the server to book the retention settlements whose ids are given.
 */
using System;
using System.Collections.Generic;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Net;
using System.Text.Json;
using static MilaRo.RepositoryV2.GenericParam;


namespace MilaRo.DataModel.Repository
{
    public class V_LiquidacionesRetencionesRepository : Repository<V_LiquidacionesRetencionesDto>, IV_LiquidacionesRetencionesRepository
    {
        public V_LiquidacionesRetencionesRepository(RestClient proxy) : base(proxy, "V_LiquidacionesRetenciones") { }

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

        public ApiResp ContabilizarLiquidacionesRetenciones(List<Guid> listIds)
        {
            // The Guid list goes as the JSON array body of a POST under UrlPart, the Repository
            // base's route.
            RestRequest request = new RestRequest(UrlPart + "/ContabilizarLiquidacionesRetenciones", Method.Post);
            request.AddJsonBody(listIds);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            // Any status other than 200 gives null, so a null ApiResp means the call did not
            // return 200.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
