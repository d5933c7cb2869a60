/*
 * Posts a search filter to the remote service and returns the pending due-date rows for
 * reconciliation, reporting failure by exception rather than by null.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class V_VencimientosDescripcionesRepository : Repository<V_VencimientosDescripcionesDto>, IV_VencimientosDescripcionesRepository
    {
        public V_VencimientosDescripcionesRepository(RestClient proxy) : base(proxy, "V_VencimientosDescripciones")
        {
        }

        private RestClient proxy => Proxy;

        public List<VencimientoPendienteDto> GetConciliacionVencimientos(FiltroBusquedaServicio filtro)
        {
            var resource = $"{UrlPart}/ConciliacionVencimientos";
            var request = new RestRequest(resource, Method.Post)
                .AddJsonBody(filtro);

            var response = proxy.Execute<List<VencimientoPendienteDto>>(request);

            // Any non-OK status, including a transport failure, throws with the resource path,
            // numeric status and RestSharp error text.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception($"Error cargando vencimientos ({resource}): {(int)response.StatusCode} {response.StatusDescription} {response.ErrorMessage}");

            // An OK response with no deserialized data still yields an empty list, so callers
            // never get null.
            return response.Data ?? new List<VencimientoPendienteDto>();
        }
    }
}
