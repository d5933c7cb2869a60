/*
 * Wraps the "Exportaciones_pdf_docs" resource of the generic Repository base and adds one GET
 * call. That call reads a list of type/series/number records through the shared RestClient.
 */
using BelteFen;
using RestSharp;
using System.Web;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class Exportaciones_pdf_docsRepository : Repository<Exportaciones_pdf_docsDto>, IExportaciones_pdf_docsRepository
    {
        public Exportaciones_pdf_docsRepository(RestClient proxy) : base(proxy, "Exportaciones_pdf_docs")
        {
        }

        private RestClient proxy => Proxy;

        #region Czy
        public List<TipoDocSerieNumeroDto> GetDocsPendientesExportarPdf()
        {
            string urlAction = "GetDocsPendientesExportarPdf";

            var request = new RestRequest($"{UrlPart}/{urlAction}", Method.Get);
            
            var response = proxy.Execute<List<TipoDocSerieNumeroDto>>(request);

            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                // Any status other than 200, including a failed connection, yields null rather
                // than an exception, so callers must tell null from an empty list.
                return null;
            }

            return response.Data;
        }
        #endregion
    }
    
}
