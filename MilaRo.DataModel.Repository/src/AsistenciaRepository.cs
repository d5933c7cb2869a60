/*
 * Wraps the remote-assistance endpoints under the repository's URL part: reading the
 * configuration, downloading the client, requesting an assistance, polling its state and
 * cancelling it by id. Every call goes through the inherited proxy. Failures are never thrown;
 * they come back as an ApiResp flagged as an error or, for the download, as a null result with an
 * out message.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Cliente tipado de la API de Asistencia Remota.
    /// </summary>
    public class AsistenciaRepository : Repository<AsistenciaConfiguracionDto>, IAsistenciaRepository
    {
        public AsistenciaRepository(RestClient proxy) : base(proxy, "Asistencia") { }

        /// <summary>
        /// Exposes the base class Proxy under a lowercase name so the method bodies can call proxy
        /// directly.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }

        public ApiResp<AsistenciaConfiguracionDto> Configuracion()
        {
            var response = proxy.Execute<ApiResp<AsistenciaConfiguracionDto>>(new RestRequest(UrlPart + "/Configuracion", Method.Get));
            // A 200 whose body does not deserialize still counts as a failure, because Data stays
            // null.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                return Error<AsistenciaConfiguracionDto>(response);
            }
            return response.Data;
        }

        /// <summary>Descarga el cliente de asistencia remota con un timeout de 10 min. Devuelve null si hay error.</summary>
        public byte[] DescargarCliente(out string error)
        {
            var response = proxy.Execute(new RestRequest(UrlPart + "/Cliente", Method.Get) { Timeout = TimeSpan.FromMinutes(10) });
            // Success needs status 200 and a non-empty byte body, so an empty 200 falls through to
            // the error path.
            if (response.StatusCode == HttpStatusCode.OK && response.RawBytes != null && response.RawBytes.Length > 0)
            {
                error = null;
                return response.RawBytes;
            }
            // The error text prefers the response body, then the transport error message, then a
            // generated one. For example, a 500 with a blank body and no ErrorMessage gives "El
            // servidor ha respondido 500.".
            error = !string.IsNullOrWhiteSpace(response.Content) ? response.Content : (response.ErrorMessage ?? string.Format("El servidor ha respondido {0}.", (int)response.StatusCode));
            return null;
        }

        public ApiResp<AsistenciaPedidaDto> Pedir(AsistenciaPedirDto peticion)
        {
            var request = new RestRequest(UrlPart + "/Pedir", Method.Post);
            request.AddJsonBody(peticion);
            var response = proxy.Execute<ApiResp<AsistenciaPedidaDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                return Error<AsistenciaPedidaDto>(response);
            }
            return response.Data;
        }

        /// <summary>
        /// Polls a single assistance at {UrlPart}/{id}, so id 42 is requested as ".../42".
        /// </summary>
        public ApiResp<AsistenciaEstadoDto> Estado(long id)
        {
            // Timeout corto de 8 s sólo para esta consulta.
            var request = new RestRequest(string.Format("{0}/{1}", UrlPart, id), Method.Get) { Timeout = TimeSpan.FromSeconds(8) };
            var response = proxy.Execute<ApiResp<AsistenciaEstadoDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                return Error<AsistenciaEstadoDto>(response);
            }
            return response.Data;
        }

        /// <summary>
        /// Deletes the same {UrlPart}/{id} resource that Estado reads, adding fin as a query
        /// parameter only when it is non-empty.
        /// </summary>
        public ApiResp Cancelar(long id, string fin = null)
        {
            var request = new RestRequest(string.Format("{0}/{1}", UrlPart, id), Method.Delete);
            if (!string.IsNullOrEmpty(fin))
            {
                request.AddQueryParameter("fin", fin);
            }
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                // The failure is returned rather than thrown, carrying the transport error message
                // or, when there is none, the response body.
                return new ApiResp(true, response.ErrorMessage ?? response.Content);
            }
            return response.Data;
        }

        /// <summary>
        /// Wraps a failed response as an ApiResp with Error set and exactly one error literal. The
        /// transport ErrorMessage wins over the body, so the message is null when both are missing.
        /// </summary>
        private static ApiResp<T> Error<T>(RestResponse response)
        {
            return new ApiResp<T> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
        }
    }
}
