/*
 * Repository for Denom_origen_accionesDto that adds one read of V_Denom_origen_accionesDto rows
 * filtered by a Do code.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;
using System.Linq;

namespace MilaRo.DataModel.Repository
{
    public class DenomOrigenAccionesRepository : RepositoryV2<Denom_origen_accionesDto>, IDenomOrigenAccionesRepository
    {
        public DenomOrigenAccionesRepository(RestClient proxy) : base(proxy, "DenomOrigenAcciones")
        { }

        public IEnumerable<V_Denom_origen_accionesDto> GetAccionesByDo(short codigoDo)
        {
            // With codigoDo 3 the resource is {path}/view/ByDo/3, where path comes from the base
            // class.
            var request = new RestRequest($"{path}/view/ByDo/{codigoDo}", Method.Get);

            var response = this.proxy.Execute<IEnumerable<V_Denom_origen_accionesDto>>(request);

            // A status other than 200 and a missing body both become an empty sequence, so callers
            // never receive null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return Enumerable.Empty<V_Denom_origen_accionesDto>();
            }

            return response.Data ?? Enumerable.Empty<V_Denom_origen_accionesDto>();

        }
    }
}
