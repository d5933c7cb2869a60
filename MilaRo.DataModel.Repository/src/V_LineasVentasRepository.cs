using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio temporal para v_LineasVentas
    /// </summary>
    public class V_LineasVentasRepository : Repository<V_LineasVentasDto>, IV_LineasVentasRepository
    {
        public V_LineasVentasRepository(RestClient proxy) : base(proxy, "V_LineasVentas")
        {
        }

        /// <summary>
        /// Obtiene los datos para el cubo de líneas de venta
        /// </summary>
        /// <param name="peticion">Filtro con los parámetros para recuperar los campos del cubo</param>
        /// <returns>Registro con los datos para el cubo</returns>
        public IEnumerable<V_LineasVentasCuboDto> GetCubo(FiltroCuboVentasDto peticion)
        {
            // Posts the filter as a JSON body and builds the route from UrlPart.
            var request = new RestRequest($"{UrlPart}/GetCubo", Method.Post)
                .AddJsonBody(peticion);

            var response = Proxy.Execute<IEnumerable<V_LineasVentasCuboDto>>(request);
            // Any status other than 200 throws and carries the raw response body; a 200 with no
            // body gives an empty sequence.
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error en el controlador: {response.Content} ");
            return response.Data ?? Enumerable.Empty<V_LineasVentasCuboDto>();
        }

        /// <summary>
        /// Obtiene los datos para el cubo de líneas de venta
        /// </summary>
        /// <param name="peticion">Filtro con los parámetros para recuperar los campos del cubo</param>
        /// <returns>Registro con los datos para el cubo</returns>
        public async Task<IEnumerable<V_LineasVentasCuboDto>> GetCuboAsync(FiltroCuboVentasDto peticion)
        {
            var request = new RestRequest($"{UrlPart}/GetCubo", Method.Post)
                .AddJsonBody(peticion);

            // Same contract as GetCubo, but it does not block the calling thread.
            var response = await Proxy.ExecuteAsync<IEnumerable<V_LineasVentasCuboDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error en el controlador: {response.Content} ");
            return response.Data ?? Enumerable.Empty<V_LineasVentasCuboDto>();
        }

        /// <summary>
        /// Uses the "AvisoGrupos" sub-route of GetCubo with the same filter body and the same error
        /// rule: a non-200 status throws and an empty body gives an empty sequence.
        /// </summary>
        public async Task<IEnumerable<AvisoGruposCuboVentasDto>> GetCuboAvisoGruposAsync(FiltroCuboVentasDto peticion)
        {
            var request = new RestRequest($"{UrlPart}/GetCubo/AvisoGrupos", Method.Post)
                .AddJsonBody(peticion);
            var response = await Proxy.ExecuteAsync<IEnumerable<AvisoGruposCuboVentasDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error en el controlador: {response.Content} ");
            return response.Data ?? Enumerable.Empty<AvisoGruposCuboVentasDto>();
        }

    }
}
