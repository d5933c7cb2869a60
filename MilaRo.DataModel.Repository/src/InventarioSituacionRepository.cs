/*
 * Calls two POST endpoints of the stock situation service through the given RestClient, each
 * allowing up to five minutes, sending the parameters as JSON and deserializing the reply. Any
 * status other than 200 becomes an exception. The exception carries the numeric code and
 * RestSharp's error message, or the raw body when there is no message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class InventarioSituacionRepository : IInventarioSituacionRepository
    {
        private readonly RestClient proxy;

        public InventarioSituacionRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        #region IInventarioSituacionRepository Implementation

        /// <summary>Resumen de situación de stock. Lanza excepción si el servidor falla.</summary>
        public List<InventarioSituacionFilaDto> Resumen(InventarioSituacionParams p)
        {
            // Timeout holgado de 5 minutos.
            var request = new RestRequest("InventarioSituacion/Resumen", Method.Post) { Timeout = TimeSpan.FromMinutes(5) };
            // A null argument is replaced by a default instance so the request always carries a
            // JSON object.
            request.AddJsonBody(p ?? new InventarioSituacionParams());
            var response = proxy.Execute<List<InventarioSituacionFilaDto>>(request);
            // Only 200 counts as success, so 201 or 204 also throw; a 500 with no error message
            // reads "(500): " followed by the server body.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(string.Format("Error consultando el inventario de situación ({0}): {1}",
                    (int)response.StatusCode, response.ErrorMessage ?? response.Content));
            }
            // A 200 with no usable body gives an empty list instead of null.
            return response.Data ?? new List<InventarioSituacionFilaDto>();
        }

        /// <summary>Extracto de situación. Lanza excepción si el servidor falla.</summary>
        public InventarioSituacionExtractoDto Extracto(InventarioSituacionExtractoParams p)
        {
            var request = new RestRequest("InventarioSituacion/Extracto", Method.Post) { Timeout = TimeSpan.FromMinutes(5) };
            // Unlike Resumen, p is sent as given.
            request.AddJsonBody(p);
            var response = proxy.Execute<InventarioSituacionExtractoDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(string.Format("Error consultando el extracto de situación ({0}): {1}",
                    (int)response.StatusCode, response.ErrorMessage ?? response.Content));
            }
            // A 200 with no usable body returns null here.
            return response.Data;
        }

        #endregion IInventarioSituacionRepository Implementation
    }
}
