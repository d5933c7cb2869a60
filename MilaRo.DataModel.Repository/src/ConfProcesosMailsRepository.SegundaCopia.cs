/*
 * Repository for the ConfProcesosMails entity that adds one GET call, which fetches the list of
 * process id strings from the REST service.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class ConfProcesosMailsRepository : Repository<Conf_procesos_mailsDto>, IConfProcesosMailsRepository
    {
        private RestClient proxy => Proxy;

        public ConfProcesosMailsRepository(RestClient proxy)
            : base(proxy, "ConfProcesosMails")
        {
        }

        public IEnumerable<string> GetLlistaIdProcesos()
        {
            var req = new RestRequest(UrlPart + "/GetLlistaIdProcesos", method: Method.Get);
            var resp = proxy.Execute<IEnumerable<string>>(req);
            // Any status other than 200 OK, including 204, yields null rather than an empty list.
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return resp.Data;
        }
    }
}
