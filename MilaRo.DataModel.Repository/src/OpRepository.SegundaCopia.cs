/*
 * Repository for Op records with two extra calls. One looks up an order document by series and
 * number, and the other updates a label-visibility flag by id.
 */
using BelteFen;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class OpRepository : Repository<OpDto>, IOpRepository
    {
        private RestClient proxy => Proxy;
        public OpRepository(RestClient proxy)
            : base(proxy, "Op")
        {
        }

        public DocOpDto GetOpBySerieNumero(string serie, long numero)
        {
            // Series and number are wrapped in a SerieNumeroDTO and posted as JSON instead of
            // being placed in the URL.
            var data = new SerieNumeroDTO
            {
                Serie = serie,
                Numero = numero
            };
            var req = new RestRequest(UrlPart + "/GetOpBySerieNumero", method: Method.Post);
            req.AddJsonBody(data);
            var res = proxy.Execute<DocOpDto>(req);
            if (res.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return res.Data;
        }

        public bool UpdateVisibleEtiquetas(Guid id, bool visible)
        {
            // Both values go in the path: the Guid in its default 36-character hyphenated form and
            // the flag as True or False. The change is sent with GET and counts as done only on
            // 200.
            var req = new RestRequest(string.Format("{0}/UpdateVisibleEtiquetas/{1}/{2}", UrlPart, id, visible), method: Method.Get);
            var res = proxy.Execute(req);
            return res.StatusCode == HttpStatusCode.OK;
        }
    }
}
