/*
 * Binds RepositoryV2 to "OpComponentesLotesReal" and adds a lookup of the real component lots by
 * the fk_op Guid.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Op_componentes_lotes_realRepository : RepositoryV2<Op_componentes_lotes_realDto>, IOp_componentes_lotes_realRepository
    {
        public Op_componentes_lotes_realRepository(RestClient proxy) : base(proxy, "OpComponentesLotesReal") { }

        public List<Op_componentes_lotes_realDto> GetByOp(Guid fk_op)
        {
            var request = new RestRequest(path + "/GetByOp", Method.Get);
            request.AddQueryParameter("fk_op", fk_op.ToString());
            var response = proxy.Execute<List<Op_componentes_lotes_realDto>>(request);
            // With nothing deserialized, as on an error status or empty body, an empty list is
            // returned, so a failure cannot be told from no rows.
            return response.Data ?? new List<Op_componentes_lotes_realDto>();
        }
    }
}
