/*
 * Sends an article query request as a JSON POST to one of three ArticulosConsulta routes and
 * returns the rows of the single reply, typed per route. The three public methods share Pedir,
 * which sets the route prefix, the timeout and the error handling.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Proxy REST de las familias grandes de Artículos.
    /// Cada consulta envía la petición del filtro y trae un único paquete de filas.
    /// </summary>
    public class ArticulosConsultaRepository : IArticulosConsultaRepository
    {
        private readonly RestClient _proxy;

        public ArticulosConsultaRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public IEnumerable<V_ArticulosEANDto> EAN(ArticulosConsultaPeticionDto peticion)
        {
            return Pedir<V_ArticulosEANDto>("EAN", peticion);
        }

        public IEnumerable<V_ArticulosAgrupacionesDto> Grupos(ArticulosConsultaPeticionDto peticion)
        {
            return Pedir<V_ArticulosAgrupacionesDto>("Grupos", peticion);
        }

        public IEnumerable<V_ArticulosOtrosImpuestosDto> OtrosImpuestos(ArticulosConsultaPeticionDto peticion)
        {
            return Pedir<V_ArticulosOtrosImpuestosDto>("OtrosImpuestos", peticion);
        }

        private IEnumerable<T> Pedir<T>(string ruta, ArticulosConsultaPeticionDto peticion)
        {
            var request = new RestRequest(string.Format("ArticulosConsulta/{0}", ruta), Method.Post);
            // Each call waits up to three minutes for its single package of rows.
            request.Timeout = TimeSpan.FromMinutes(3);
            request.AddJsonBody(peticion);
            var response = _proxy.Execute<List<T>>(request);
            if (!response.IsSuccessful)
            {
                // Any failure throws. When there was no HTTP reply the status is 0, and
                // ErrorMessage is used when Content is null, e.g. "Error 0 en
                // ArticulosConsulta/EAN: ...".
                throw new InvalidOperationException(string.Format("Error {0} en ArticulosConsulta/{1}: {2}", (int)response.StatusCode, ruta, response.Content ?? response.ErrorMessage));
            }
            // A successful reply with no readable body gives an empty list, never null.
            return response.Data ?? new List<T>();
        }
    }
}
