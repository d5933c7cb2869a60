/*
 * Binds CentrosDto and V_CentrosDto to the RepositoryV2View base under "Centros". It adds
 * GetAllShortCentros, which reads a shortened listing from {path}/shortAppDto through the
 * inherited proxy client.
 */
using BelteFen;

using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class CentrosRepository : RepositoryV2View<CentrosDto, V_CentrosDto>, ICentrosRepository
    {
        public IEnumerable<CentrosShortAppDto> GetAllShortCentros()
        {
            var request = new RestRequest($"{path}/shortAppDto", Method.Get);

            var response = proxy.Execute<IEnumerable<CentrosShortAppDto>>(request);

            // Only status 200 counts as success, so any other status (a 204 included) yields null
            // rather than an empty sequence.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        public CentrosRepository(RestClient proxy) : base(proxy, "Centros") { }
    }
}
