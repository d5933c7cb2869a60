/*
 * Sends visit records and signature images to the REST service through the RestClient taken from
 * the base Proxy. PostVisitas posts a visit as JSON and returns what the service sends back.
 * FirmarDocument uploads an image as multipart form data, with an id in the query string, and
 * returns the response body as a stream.
 */
using System;
using System.IO;

using BelteFen;

using MilaRo.RepositoryV2;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public  class VisitantesRepository : Repository<VisitantesDto>, IVisitantesRepository
    {
        #region Constructor

        public VisitantesRepository(RestClient proxy) : base(proxy, nameof(Visitas))
        {
        }

        #endregion Constructor

        #region Properties 

        private RestClient proxy => (RestClient)this.Proxy;

        #endregion Properties

        #region Public methods 

        public VisitasDto PostVisitas(VisitasDto visita)
        {
            var request = new RestRequest(this.UrlPart + "/visitas", Method.Post).AddJsonBody(visita);
            
           

            try
            {
                var response = this.proxy.Execute<VisitasDto>(request);
                return response.Data;
            }catch(Exception ex)
            {
                // Every exception is replaced by one with a fixed message, which drops the
                // original exception and its stack trace.
                throw new Exception("No se ha podido conectar con la base de datos");
            }
        }

        public Stream FirmarDocument (Stream streamImage, string id)
        {
            // The image stream is supplied through a factory lambda and sent under the form field
            // signatura with the file name signatura.jpg.
            RestRequest request = new RestRequest(this.UrlPart + "/Sign", Method.Post).AddFile("signatura", () => { return streamImage; }, "signatura.jpg").AddHeader("Content-Type", "multipart/form-data");

            request.AddQueryParameter("id", id);
            // DownloadStream returns the response body as a stream, which the caller then owns and
            // should dispose.
            var response = this.proxy.DownloadStream(request);
            return response;
        }
        #endregion Public methods
    }
}
