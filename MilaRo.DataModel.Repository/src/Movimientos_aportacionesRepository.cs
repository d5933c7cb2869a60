/*
 * Adds to the generic Movimientos_aportaciones repository a bulk delete that posts a JSON list of
 * ids to the DeleteByIds sub-route.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla Movimientos_aportaciones
    /// </summary>
    public class Movimientos_aportacionesRepository : Repository<Movimientos_aportacionesDto>, IMovimientos_aportacionesRepository
    {
        public Movimientos_aportacionesRepository(RestClient proxy) : base(proxy, "Movimientos_aportaciones") { }

        /// <summary>
        /// Lower-case alias for the base class's Proxy, used by DeleteByIds.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }

        public ApiResp DeleteByIds(List<Guid> ids)
        {
            RestRequest request = new RestRequest($"{UrlPart}/DeleteByIds", Method.Post);
            request.AddJsonBody(ids);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            // The status is not checked; Data is null whenever the reply could not be read as an
            // ApiResp.
            return response.Data;
        }


    }
}
