using RestSharp;
using System;
using System.Collections.Generic;
using BelteFen;
using System.Linq;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Clase implementración cliente de la tabla V_Personas
    /// </summary>
    public class V_PersonasPagedRepository : Repository<V_PersonasDto>, IV_PersonasPagedRepository
    {
        /// <summary>
        /// Paged persons view served from the "V_Personas" route through the older base Repository.
        /// </summary>
        public V_PersonasPagedRepository(RestClient proxy) : base(proxy, "V_Personas") { }

        /// <summary>
        /// Devuelve todas las personas que tienen movimientos en todas las tablas, sin depender de si la persona está ahora mismo en la personsa (aunque no esté en el filtro)
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public IEnumerable<V_PersonasDto> GetMovimientos(FiltroBusquedaServicio? filtro)
        {
            // A null filter is replaced by an empty one, so the body is never null.
            filtro = filtro ?? new FiltroBusquedaServicio();
            // The five-minute timeout allows for a slow search across all the movement tables.
            RestRequest request = new($"{UrlPart}/Movimientos", Method.Post) { Timeout = TimeSpan.FromMinutes(5) };
            // The filter is sent as a JSON body, which is why this search uses POST.
            request.AddJsonBody(filtro);
            RestResponse<IEnumerable<V_PersonasDto>> response = Proxy.Execute<IEnumerable<V_PersonasDto>>(request);
            // Unlike the other repositories, a failure here throws instead of returning empty, so
            // callers can tell an error from no results.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The message uses the transport error first and falls back to the server body,
                // after the numeric status code.
                throw new Exception(
                    $"Error consultando las personas por movimientos ({(int)response.StatusCode}): " +
                    $"{response.ErrorMessage ?? response.Content}");
            }
            // A 200 response with no readable body gives an empty sequence, not null.
            return response.Data ?? Enumerable.Empty<V_PersonasDto>();
        }
    }
}
