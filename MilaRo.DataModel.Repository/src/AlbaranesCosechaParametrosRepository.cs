/*
 * Posts parameter queries as JSON bodies to two endpoints under a fixed route and returns the
 * deserialized lists. Both public methods build their request and hand it to one shared helper.
 * The helper runs the request on the base class's client and returns the data only on a successful
 * 200 response. In every other case it throws, naming the calling method and using the title and
 * detail from the error body when that body can be read.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class AlbaranesCosechaParametrosRepository : Repository<V_AlbLiqLinParametrosConsultaDto>, IAlbaranesCosechaParametrosRepository
    {
        private RestClient proxy => Proxy;

        /// <summary>
        /// Route prefix for GetValores and GetUsos. It is kept apart from the name given to the
        /// base constructor.
        /// </summary>
        private const string UrlParametros = "AlbaranesCosechaParametros";

        public AlbaranesCosechaParametrosRepository(RestClient proxy) : base(proxy, "V_AlbLiqLinParametrosFijosSociosColumnas") { }

        public List<ValorParametroCosechaDto> GetValores(ParametrosCosechaPeticion peticion)
        {
            var request = new RestRequest($"{UrlParametros}/Valores", Method.Post);
            request.AddJsonBody(peticion);
            return Ejecutar<List<ValorParametroCosechaDto>>(request);
        }

        public List<UsoParametroCosechaDto> GetUsos(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest($"{UrlParametros}/Usos", Method.Post);
            request.AddJsonBody(filtro);
            return Ejecutar<List<UsoParametroCosechaDto>>(request);
        }

        /// <summary>
        /// CallerMemberName fills metodo with the caller's name, so a failure in GetUsos reports
        /// "GetUsos" without the caller passing it.
        /// </summary>
        private TResult Ejecutar<TResult>(RestRequest request, [CallerMemberName] string metodo = "")
        {
            var resp = proxy.Execute<TResult>(request);

            // Both conditions must hold. Any other outcome, such as a non-OK success code or a
            // transport failure, goes to the error path.
            if (resp.IsSuccessful && resp.StatusCode == System.Net.HttpStatusCode.OK)
                return resp.Data;

            var errorResp = OperacionesEspecialesRepository.LeerError(resp.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorResp != null)
                throw new Exception($"Error en el procedimiento {metodo}:{Environment.NewLine}Error {errorResp.title} - {errorResp.detail}");

            // When no structured error can be read, the raw response body goes into the message
            // instead.
            throw new Exception($"Error en el procedimiento del controlador: {metodo}:{Environment.NewLine}Error:{Environment.NewLine}{resp.Content}");
        }


    }
}
