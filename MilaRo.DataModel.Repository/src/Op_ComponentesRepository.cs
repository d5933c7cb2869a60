/*
 * Binds RepositoryV2 to "OpComponentes" and adds a lookup of components by the fk_op Guid.
 */
using MilaRo.RepositoryV2;
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Op_ComponentesRepository : RepositoryV2<Op_ComponentesDto>, IOp_ComponentesRepository
    {
        public Op_ComponentesRepository(RestClient proxy) : base(proxy, "OpComponentes") { }

        public List<Op_ComponentesDto> GetByOp(Guid fk_op)
        {
            var request = new RestRequest(path + "/GetByOp", Method.Get);
            request.AddQueryParameter("fk_op", fk_op.ToString());
            var response = proxy.Execute<List<Op_ComponentesDto>>(request);
            // If nothing was deserialized, as on an error status or empty body, an empty list
            // comes back, so failures look the same as no rows.
            return response.Data ?? new List<Op_ComponentesDto>();
        }
    }
}
