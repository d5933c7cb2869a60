/*
 * Adds to the generic V_LiquidacionesRetenciones repository a call that posts a JSON list of ids
 * to the ContabilizarLiquidacionesRetenciones sub-route and returns the server's ApiResp.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_LiquidacionesRetenciones
    /// </summary>
    public class V_LiquidacionesRetencionesRepository : Repository<V_LiquidacionesRetencionesDto>, IV_LiquidacionesRetencionesRepository
    {
        public V_LiquidacionesRetencionesRepository(RestClient proxy) : base(proxy, "V_LiquidacionesRetenciones") { }

        private RestClient proxy
        {
            get { return Proxy; }
        }

		public ApiResp ContabilizarLiquidacionesRetenciones(List<System.Guid> listIds)
		{
			RestRequest request = new RestRequest($"{UrlPart}/ContabilizarLiquidacionesRetenciones", Method.Post);
			request.AddJsonBody(listIds);
			RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
			// Any non-200 status returns null rather than an ApiResp, so callers must check for
			// null before reading errors.
			if (response.StatusCode != HttpStatusCode.OK)
			{
				return null;
			}
			return response.Data;
		}

    }
}
