/*
 * Repository for Exportaciones_pdf_docs that adds a GET call returning the documents still waiting
 * for PDF export, each as a type, series and number record.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class Exportaciones_pdf_docsRepository : Repository<Exportaciones_pdf_docsDto>, IExportaciones_pdf_docsRepository
    {
        private RestClient proxy => Proxy;
        public Exportaciones_pdf_docsRepository(RestClient proxy)
            : base(proxy, "Exportaciones_pdf_docs")
        {
        }

        public List<TipoDocSerieNumeroDto> GetDocsPendientesExportarPdf()
        {
            var req = new RestRequest(UrlPart + "/GetDocsPendientesExportarPdf", method: Method.Get);
            var res = proxy.Execute<List<TipoDocSerieNumeroDto>>(req);
            // Null covers every non-200 reply, while a 200 carrying an empty JSON array gives an
            // empty list, so the two cases stay apart.
            if (res.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return res.Data;
        }
    }
}
