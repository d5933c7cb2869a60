/*
 * Extends the RepositoryV2View base for CentrosDto and its V_CentrosDto view with one extra call
 * that fetches the short centre list from the shortAppDto endpoint.
 */
using System.Collections.Generic;
using System.Net;

using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class CentrosRepository : RepositoryV2View<CentrosDto, V_CentrosDto>, ICentrosRepository
    {


        public IEnumerable<CentrosShortAppDto> GetAllShortCentros()
        {
            RestRequest request = new RestRequest($"{this.path}/shortAppDto", Method.Get);

            var response = this.proxy.Execute<IEnumerable<CentrosShortAppDto>>(request);

            // Any status other than 200 OK, including other 2xx codes, gives null rather than an
            // empty sequence, so callers must check for null.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        #region Constructor

        public CentrosRepository(RestClient proxy) : base(proxy, nameof(Centros))
        {
        }

        #endregion Constructor
    }
}
