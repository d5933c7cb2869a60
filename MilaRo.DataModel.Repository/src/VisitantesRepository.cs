/*
 * Sends visit records and visitor signatures to the "Visitas" resource through the base class's
 * RestClient. PostVisitas posts a visit as JSON, FirmarDocument uploads a signature image and
 * returns the service's reply as a stream, and SignAndStore uploads an image the same way and
 * returns only the stored date. Both signature calls take the caller's stream and send it as the
 * multipart part "signatura", named signatura.jpg.
 */
using System;
using BelteFen;
using MilaRo.DataModel.Repository;
using RestSharp;
using System.Net;
using Newtonsoft.Json;
using System.IO;

namespace MilaRo.DataModel.Repository
{
    public class VisitantesRepository : Repository<VisitantesDto>, IVisitantesRepository
    {
        #region Constructors

        public VisitantesRepository(RestClient proxy) :
            base(proxy, "Visitas")
        {

        }

        #endregion

        #region Properties
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Any exception from the call is replaced by a generic connection message and its detail
        /// is lost; a non-200 reply does not throw, and the method returns whatever Data holds,
        /// which is typically null when nothing could be deserialized.
        /// </summary>
        public VisitasDto PostVisitas(VisitasDto visita)
        {
            var request = new RestRequest(
                UrlPart + "/visitas", Method.Post);
            request.AddJsonBody(visita);
            
            try
            {
                var response = proxy.Execute<VisitasDto>(request);
                return response.Data;
            }
            catch (Exception)
            {

                throw new Exception("No se ha podido conectar con la base de datos");
            }


        }

        /// <summary>
        /// The response body is returned as a stream unchanged; no status code is inspected here,
        /// so callers get whatever the service sent.
        /// </summary>
        public Stream FirmarDocument(Stream streamImage, string id)
        {
            var request = new RestRequest(UrlPart + "/Sign", Method.Post);
            request.AddFile("signatura",
                        () =>
                        {
                            return streamImage;
                        },
                        "signatura.jpg");
         
            request.AddHeader("Content-Type", "multipart/form-data");
            request.AddQueryParameter("id", id);

            return proxy.DownloadStream(request);
        }

        /// <summary>
        /// Any non-200 status throws with the trimmed body, or with the transport error or status
        /// description when the body is blank. On success the result is the reply's fecha, or null
        /// when it is absent.
        /// </summary>
        public DateTime? SignAndStore(Stream streamImage, string id)
        {
            var request = new RestRequest(UrlPart + "/SignAndStore", Method.Post);
            request.AlwaysMultipartFormData = true;
            request.AddQueryParameter("id", id);
            request.AddFile("signatura",
                        () =>
                        {
                            return streamImage;
                        },
                        "signatura.jpg");

            var response = proxy.Execute<ResultadoSignAndStore>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                var cuerpo = !string.IsNullOrWhiteSpace(response.Content)
                    ? response.Content.Trim().Trim('"')
                    : (response.ErrorException?.Message ?? response.StatusDescription);
                throw new Exception("No se ha podido guardar la firma: " + cuerpo);
            }
            return response.Data?.fecha;
        }

        #endregion

        #region DTOs auxiliares
        private class ResultadoSignAndStore
        {
            public bool ok { get; set; }
            public string fichero { get; set; }
            public DateTime? fecha { get; set; }
        }
        #endregion
    }
}
