/*
 * Fetches the list of process identifiers from the "ConfProcesosMails" resource through the client
 * inherited from Repository, returning null for any status other than 200.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using Newtonsoft.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    public class ConfProcesosMailsRepository : Repository<Conf_procesos_mailsDto>, IConfProcesosMailsRepository
    {
        public ConfProcesosMailsRepository(RestClient proxy) : base(proxy, "ConfProcesosMails") { }
        /// <summary>
        /// Local alias for the inherited Proxy, used by the request below.
        /// </summary>
        private RestClient proxy { get { return this.Proxy; } }

        public IEnumerable<string> GetLlistaIdProcesos()
        {
            RestRequest request = new RestRequest(this.UrlPart + "/GetLlistaIdProcesos", Method.Get);
            RestResponse<IEnumerable<string>> response = this.proxy.Execute<IEnumerable<string>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }
    }
}
