/*
 * Reads and queries warehouse records through the shared RestClient proxy, building each request
 * under the inherited path and running it synchronously. Get goes through the inherited filter
 * builder and GetEntity, while the other methods call named endpoints directly. On a non-OK status
 * most methods return null, GetCantidadesByCodigos returns an empty list and ValidateCentroChange
 * returns a fixed error text.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using MilaRo.RepositoryV2;

namespace MilaRo.DataModel.Repository
{
    public class AlmacenesRepository : RepositoryV2<AlmacenesDto>, IAlmacenesRepository
    {
        public AlmacenesRepository(RestClient proxy) : base(proxy, "Almacenes")
        {
        }

        public AlmacenesDto Get(string codigo)
        {
            // Builds a filter with one condition, Codigo equal to codigo, and hands it to the
            // inherited GetEntity for the lookup.
            CreadorFiltres<AlmacenesDto> CreadorFiltres = GetCreadorFiltres();
            CreadorFiltres.NewParameter(nameof(AlmacenesDto.Codigo), codigo);
            return GetEntity(CreadorFiltres);
        }

        public IEnumerable<AlmacenesDto> AlmacenesActivosGetAll()
        {
            var request = new RestRequest(path + "/AlmacenesActivosGetAll");
            RestResponse<IEnumerable<AlmacenesDto>> response = proxy.Execute<IEnumerable<AlmacenesDto>>(request);

            // Any status other than 200 yields null rather than an empty sequence, including a
            // transport failure where RestSharp records no status.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }
        public IEnumerable<AlmacenesShortDto> GetAlmacenesShort()
        {
            var request = new RestRequest(path + "/AlmacenesShort");
            RestResponse<IEnumerable<AlmacenesShortDto>> response = proxy.Execute<IEnumerable<AlmacenesShortDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            else
            {
                return response.Data;
            }
        }

        public string ValidateCentroChange(string codigo, int newCentro)
        {
            // newCentro is placed in the route and codigo in the query string, which RestSharp
            // URL-encodes.
            var request = new RestRequest($"{path}/ValidateCentroChange/{newCentro}");
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<string>(request);
            
            // The server's answer and this failure text both come back as plain strings, so
            // callers cannot tell them apart by type.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return "Error al validar el cambio de centro.";
            }
            
            return response.Data;
        }

        public List<AlmacenCantidadesDto> GetCantidadesByCodigos(List<string> codigosAlmacen)
        {
            // POST is used so the whole list of codes travels in the body, serialized as JSON by
            // RestSharp.
            var request = new RestRequest(path + "/GetCantidadesByCodigos", Method.Post);
            request.AddBody(codigosAlmacen);

            var response = proxy.Execute<List<AlmacenCantidadesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new List<AlmacenCantidadesDto>();
            }
            return response.Data;
        }

        public List<AlmacenDescuadreCentroDto> DescuadresCentro(DateTime? desde, DateTime? hasta)
        {
            var request = new RestRequest(path + "/DescuadresCentro", Method.Get);
            // Each bound is sent only when given, so with both null the request carries no date
            // parameters.
            if (desde != null)   request.AddQueryParameter("desde", desde.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
            if (hasta != null)   request.AddQueryParameter("hasta", hasta.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
            // Overrides the client's default timeout with five minutes for this one request.
            request.Timeout = TimeSpan.FromMinutes(5);

            var response = proxy.Execute<List<AlmacenDescuadreCentroDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }
    }
}
