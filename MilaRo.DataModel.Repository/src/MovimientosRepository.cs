/*
 * Calls two Movimientos endpoints directly through the RestClient given at construction: a delete
 * by document series and campaign, and a document weighting request. Both report failure through
 * their return value.
 */
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio cliente para los endpoints "extra" del MovimientosController
    /// que no entran en el CRUD genérico (delete por serie, ponderar, etc.).
    /// </summary>
    public class MovimientosRepository : IMovimientosRepository
    {
        private readonly RestClient proxy;

        public MovimientosRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        /// <summary>
        /// Returns the integer body of a 200 reply; any other status gives -1, which callers must
        /// tell apart from a real result such as 0.
        /// </summary>
        public int DeleteBySerieTipoDocCampana(string serieTipoDoc, int campana)
        {
            RestRequest request = new RestRequest("Movimientos/BySerieTipoDocCampana", Method.Delete);
            request.AddParameter("serieTipoDoc", serieTipoDoc);
            request.AddParameter("campana", campana);
            RestResponse<int> response = proxy.Execute<int>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return -1;
            }
            return response.Data;
        }

        public ApiResp PonderarDocumento(SerieNumero documento)
        {
            RestRequest request = new RestRequest("Movimientos/PonderarDocumento", Method.Post);
            request.AddJsonBody(documento);
            RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);
            // A readable ApiResp is returned as is, even with an error status, so server-side
            // errors pass through; only when no body could be read is a local ApiResp built from
            // the status and raw content.
            if (response.Data != null)
            {
                return response.Data;
            }
            ApiResp errResp = new ApiResp();
            errResp.AddError($"Error lanzando la ponderación: {response.StatusCode} - {response.Content}");
            return errResp;
        }
    }
}
