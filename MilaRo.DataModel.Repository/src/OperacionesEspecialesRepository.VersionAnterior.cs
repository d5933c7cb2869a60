/*
 * Forwards business operations to a remote HTTP API through one shared RestSharp client, with no
 * business logic of its own. Each method builds a request path from UrlPart plus a route segment
 * that mostly matches the method's name, sends its input as a path segment, query parameter or
 * JSON body, and reads back a typed result. Both fields are set once by the constructor and only
 * read afterwards, so calls need no particular order. The methods handle a failed call in one of
 * three ways. Most throw an Exception built from the server's error JSON, the recalculation and
 * update methods return an ApiResp flagged with true, and the harvest, signature and DARPA readers
 * fall back to an empty list, null or false. Several stock queries come as a synchronous method
 * paired with an async twin that calls the same route.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Every public member except TratarResponse sends at most one HTTP request through the
    /// injected client. A few return early without any request when their inputs are blank or zero.
    /// The DocIsSigned overloads all end in the four-argument version, so that one method sends the
    /// request for all three.
    /// </summary>
    public class OperacionesEspecialesRepository : IOperacionesEspecialesRepository
    {
        /// <summary>
        /// Client injected by the constructor and shared by every call. This class never disposes
        /// it or changes its settings, so the base address, default headers and default timeout are
        /// whatever the caller configured.
        /// </summary>
        protected readonly RestClient Proxy;
        /// <summary>
        /// Prefix put in front of every route. The initializer is always overwritten by the
        /// constructor. A null url passed there turns into an empty string in the interpolated and
        /// formatted paths, so the paths begin with a bare "/".
        /// </summary>
        protected readonly string UrlPart = string.Empty;

        /// <summary>
        /// Private read-only alias of Proxy that every method uses to execute its request. It
        /// returns the same instance, so both names refer to one client.
        /// </summary>
        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }

        /// <summary>
        /// Stores both arguments as given, without checks. A null proxy only shows up as a
        /// NullReferenceException on the first call that executes a request.
        /// </summary>
        public OperacionesEspecialesRepository(RestClient proxy, string url)
        {
            Proxy = proxy;
            UrlPart = url;
        }

        public bool OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(int empresa, string persona)
        {
            // Short-circuits with false, with no request, when the company is 0 or the person code
            // is null, empty or whitespace. Callers therefore cannot tell this case apart from a
            // server that answered false.
            if (empresa == 0 || string.IsNullOrWhiteSpace(persona))
            {
                return false;
            }
            // The company goes in the path and the person in the query. For example, empresa 5 and
            // persona "P1" give
            // "{UrlPart}/OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA/5?persona=P1", sent as
            // GET, which is the RestRequest default method.
            RestRequest request = new(string.Format("{0}/OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA/{1}", UrlPart, empresa));
            request.AddQueryParameter("persona", persona);
            // Synchronous Execute blocks the calling thread until the response arrives or the
            // client's timeout expires.
            RestResponse<bool> restResponse = proxy.Execute<bool>(request);
            // IsSuccessful already requires a 2xx status and a completed transfer. The extra check
            // against 200 sends other 2xx answers, such as 204 No Content, down the error path
            // below.
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            // Reads the failure body as an ErrorResponse with case-insensitive names, so "title"
            // and "Title" both bind. A null Content makes Deserialize throw ArgumentNullException,
            // and a body that is not JSON makes it throw JsonException. Either exception then
            // propagates in place of the messages built below.
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                // The message holds the name of the running method, taken by reflection, followed
                // by the server's title and detail. For example, title "Bad Request" and detail
                // "x" end in "Error Bad Request - x".
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            // Reached only when the body deserializes to null, which is the JSON literal null. The
            // raw Content is then embedded in the message as it stands.
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Para recalcular los totales de una lista de facturas iteradas
        /// </summary>
        public ApiResp FAC_VENTA_UPDATE_LIST(List<DocDto> listFacturas)
        {
            // Posts the whole invoice list as one JSON array in a single request, so the server
            // receives every invoice in one call.
            RestRequest request = new($"{UrlPart}/FAC_VENTA_UPDATE_LIST", Method.Post);
            request.AddJsonBody(listFacturas);
            // The typed result is an ApiResp that the server fills in. On success it is returned
            // as received, and it can be null if the body is empty.
            RestResponse<ApiResp> restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            else
            {
                // Unlike the throwing methods, a failure does not throw here. The server's error
                // body is never read, and only RestSharp's ErrorMessage, which can be null, goes
                // into the returned ApiResp with the flag true.
                return new ApiResp(true, restResponse.ErrorMessage);
            }
        }

        /// <summary>
        /// Obtiene los parámetros de la API REST
        /// </summary>
        public SolrelorRestParam GetSolrelorRestParam()
        {
            // The route comes from nameof, so renaming this method also changes the URL it calls,
            // and the server route would have to change to match.
            RestRequest request = new($"{UrlPart}/{nameof(GetSolrelorRestParam)}", Method.Get);
            RestResponse<SolrelorRestParam> restResponse = proxy.Execute<SolrelorRestParam>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            // Same error translation as in OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA. A
            // structured error body gives the title/detail message, and a literal null body gives
            // the raw-content message.
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        #region Auxiliar

        /// <summary>
        /// Shared error translator that always throws and never returns normally. It accepts the
        /// non-generic RestResponse, so any RestResponse&lt;T&gt; can be passed, since that type
        /// derives from it. GetCurrentMethod runs inside this helper, so the message names
        /// TratarResponse rather than the caller. PreciosCampañas_GetPreciosByAlbaran is the one
        /// shown caller.
        /// </summary>
        public void TratarResponse(RestResponse response)
        {
            // Same case-insensitive ErrorResponse read as the inline blocks. A null or non-JSON
            // Content throws the serializer's own exception instead of the messages below.
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(response.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + response.Content);
        }
        #endregion

        /// <summary>
        /// Devuelve lista de movimientos
        /// </summary>
        /// <param name="item">item no nulo</param>
        /// <returns></returns>
        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item)
        {
            // Posts the starting movement as JSON and receives the related movements as a list.
            // The four TRAZABILIDAD_AGRUPADA methods differ only in their route, and the direction
            // and order of the traversal are decided by the server.
            RestRequest request = new($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN", Method.Post);
            request.AddJsonBody(item);
            RestResponse<List<Dto_MovimientoIterativoAgrupado>> restResponse = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Data is returned without a null fallback, so an empty or null body on a 200
                // gives the caller null rather than an empty list.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve lista de movimientos
        /// </summary>
        /// <param name="item">item no nulo</param>
        /// <returns></returns>
        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item)
        {
            // Same shape as the outgoing top-down query, on the incoming-movements route. The ? on
            // the response type is only a nullable-reference annotation and changes nothing at run
            // time.
            RestRequest request = new($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN", Method.Post);
            request.AddJsonBody(item);
            RestResponse<List<Dto_MovimientoIterativoAgrupado>?> restResponse = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Can be null on success, as in the other traceability methods, because no
                // fallback list is substituted.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Devuelve lista de movimientos
        /// </summary>
        /// <param name="item">item no nulo</param>
        /// <returns></returns>
        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item)
        {
            // Outgoing movements on the bottom-up route. Only the route string differs from the
            // other three traceability calls.
            RestRequest request = new($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP", Method.Post);
            request.AddJsonBody(item);
            RestResponse<List<Dto_MovimientoIterativoAgrupado>?> restResponse = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve lista de movimientos
        /// </summary>
        /// <param name="item">item no nulo</param>
        /// <returns></returns>
        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item)
        {
            // Incoming movements on the bottom-up route. The request, the success test and the
            // error translation are identical to the other three variants.
            RestRequest request = new($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP", Method.Post);
            request.AddJsonBody(item);
            RestResponse<List<Dto_MovimientoIterativoAgrupado>?> restResponse = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve la lista del DTO's para la exportacion a SAP de las facturaz de venta
        /// </summary>
        /// <param name="cond">Filtro condicion</param>
        /// <returns></returns>
        public List<DTO_Sap_facturas_venta> Exportacion_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond)
        {
            // Sends the filter as a JSON body on a POST even though it only reads data, so the
            // filter object travels whole rather than as query parameters.
            RestRequest request = new($"{UrlPart}/Exportacion_SAP_GetListDtoByCondicion", Method.Post);
            request.AddJsonBody(cond);
            RestResponse<List<DTO_Sap_facturas_venta>?> restResponse = proxy.Execute<List<DTO_Sap_facturas_venta>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A 200 with an empty body yields null, not an empty list.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve la fecha de apertura de la caja del terminal 
        /// </summary>
        /// <param name="terminal">no nulo</param>
        /// <returns></returns>
        public DateTime? FECHA_CAJA_ABIERTA(short terminal)
        {
            // The terminal number is the last path segment. For example, terminal 7 calls
            // "{UrlPart}/FECHA_CAJA_ABIERTA/7" with GET.
            RestRequest request = new($"{UrlPart}/FECHA_CAJA_ABIERTA/{terminal}", Method.Get);
            RestResponse<DateTime?> restResponse = proxy.Execute<DateTime?>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A null DateTime? here is a successful answer from the server, while every
                // failure throws below. Null and an exception therefore carry different meanings
                // for callers.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve si la caja del terminal está abierta
        /// </summary>
        /// <param name="terminal">no nulo</param>
        /// <returns></returns>
        public bool EXISTS_CAJA_ABIERTA(short terminal)
        {
            // Same path scheme as FECHA_CAJA_ABIERTA. A failed call throws rather than returning
            // false, so false always comes from the server itself.
            RestRequest request = new($"{UrlPart}/EXISTS_CAJA_ABIERTA/{terminal}", Method.Get);
            RestResponse<bool> restResponse = proxy.Execute<bool>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve el saldo de monedero a la fecha indicada
        /// </summary>
        /// <param name="codigo_persona">no nulo</param>
        /// <param name="fecha"></param>
        /// <returns></returns>
        public decimal GET_MONEDERO_A_FECHA(string codigo_persona, DateTime fecha)
        {
            // The date is written into the path with the custom format "yyyy-MM-dd HH:mm:ss",
            // which includes a space. In .NET custom formats the ":" is the current culture's time
            // separator, so the path text follows the thread culture.
            RestRequest request = new($"{UrlPart}/GET_MONEDERO_A_FECHA/{fecha:yyyy-MM-dd HH:mm:ss}", Method.Get);
            // The person code travels in the query string, separately from the date segment in the
            // path.
            request.AddQueryParameter("codigo_persona", codigo_persona);
            RestResponse<decimal> restResponse = proxy.Execute<decimal>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A decimal cannot be null, so an empty successful body deserializes to the
                // default value, which is zero.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve la lista de documentos pendiente de enviar por EDI a SERES
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public List<DTO_SERES_DOC> GET_DOCUMENTOS_A_ENVIAR_EDI_SERES(DTO_EdiSeresFiltroDTO filtro)
        {
            // Posts the filter DTO as JSON and gets back the documents the server selects for EDI
            // sending. The selection itself is done on the server.
            RestRequest request = new($"{UrlPart}/GET_DOCUMENTOS_A_ENVIAR_EDI_SERES", Method.Post);
            request.AddJsonBody(filtro);
            RestResponse<List<DTO_SERES_DOC>> restResponse = proxy.Execute<List<DTO_SERES_DOC>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Null is possible on an empty 200 body, because no empty-list fallback is
                // applied.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Indica si la persona tiene Monedero en Solrelor
        /// </summary>
        /// <param name="codigo_persona">no nulo</param>
        /// <returns></returns>
        public bool PERSONAS_GET_MONEDERO(string codigo_persona)
        {
            // Only the person code is sent, as the codigo_persona query parameter of a GET.
            RestRequest request = new($"{UrlPart}/PERSONAS_GET_MONEDERO", Method.Get);
            request.AddQueryParameter("codigo_persona", codigo_persona);
            RestResponse<bool> restResponse = proxy.Execute<bool>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A failure throws, so a returned false is always the server's own answer.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// NO SE USA. Devuelve el stock de un artículo en un almacén.
        /// </summary>
        /// <param name="articulo">Código del artículo.</param>
        /// <param name="almacen">Código del almacén (obligatorio).</param>
        /// <returns>Cantidad de stock o null si no se encuentra.</returns>
        public async Task<decimal?> GET_ESTOC_ALMACEN_ASYNC(string articulo, string almacen)
        {
            // Blank article or warehouse returns null without calling the server. The same null is
            // also returned when the server answers null, so callers cannot tell the two cases
            // apart.
            if (string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(almacen))
            {
                return null;
            }
            // The route is GET_ESTOC_ALMACEN, without the _ASYNC suffix. The async and synchronous
            // methods call the same endpoint.
            RestRequest request = new($"{UrlPart}/GET_ESTOC_ALMACEN", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("almacen", almacen);
            // Awaits ExecuteAsync, so the calling thread is not blocked. The exceptions below
            // surface when the returned task is awaited.
            RestResponse<decimal?> restResponse = await proxy.ExecuteAsync<decimal?>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// NO SE USA. Devuelve el stock de un artículo en un almacén.
        /// </summary>
        /// <param name="articulo">Código del artículo.</param>
        /// <param name="almacen">Código del almacén (obligatorio).</param>
        /// <returns>Cantidad de stock o null si no se encuentra.</returns>
        public decimal? GET_ESTOC_ALMACEN(string articulo, string almacen)
        {
            // Synchronous twin of GET_ESTOC_ALMACEN_ASYNC, with the same guard, query parameters
            // and error translation.
            if (string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(almacen))
            {
                return null;
            }
            RestRequest request = new($"{UrlPart}/GET_ESTOC_ALMACEN", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("almacen", almacen);
            // Blocks on Execute, so this variant ties up the calling thread for the whole request.
            RestResponse<decimal?> restResponse = proxy.Execute<decimal?>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Devuelve el stock de un artículo sumando solo los almacenes de tipo TPV (AR_ALMACENS.ALMACEN_TPV = true).
        /// </summary>
        /// <param name="articulo">Código del artículo.</param>
        /// <returns>Suma del stock total de los almacenes TPV.</returns>
        public async Task<decimal?> GET_ESTOC_TOTAL_ASYNC(string articulo)
        {
            // Only the article is required here. A null, empty or whitespace code returns null
            // without any request.
            if (string.IsNullOrWhiteSpace(articulo))
            {
                return null;
            }
            // Shares the GET_ESTOC_TOTAL route with the synchronous GET_ESTOC_TOTAL. Which
            // warehouses are summed is decided by the server.
            RestRequest request = new($"{UrlPart}/GET_ESTOC_TOTAL", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            RestResponse<decimal?> restResponse = await proxy.ExecuteAsync<decimal?>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // May be null on success when the server sends null, which matches the guard's
                // return value.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Lista del stock del artículo en cada almacén TPV configurado en AR_AL_TPV.
        /// </summary>
        public async Task<IEnumerable<EstocAlmacenTpvDto>> GET_ESTOC_TPV_ASYNC(string articulo)
        {
            // Unlike the stock totals, a blank article gives an empty list here rather than null,
            // so callers can enumerate the result without a null check.
            if (string.IsNullOrWhiteSpace(articulo))
            {
                return new List<EstocAlmacenTpvDto>();
            }
            RestRequest request = new($"{UrlPart}/GET_ESTOC_TPV", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            RestResponse<IEnumerable<EstocAlmacenTpvDto>> restResponse = await proxy.ExecuteAsync<IEnumerable<EstocAlmacenTpvDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // The ?? fallback keeps the success path from returning null, so this method
                // returns null only if a caller-supplied list were null, which cannot happen here.
                return restResponse.Data ?? new List<EstocAlmacenTpvDto>();
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Lista del stock del artículo en cada almacén TPV configurado en AR_AL_TPV.
        /// </summary>
        public IEnumerable<EstocAlmacenTpvDto> GET_ESTOC_TPV(string articulo)
        {
            // Synchronous twin of GET_ESTOC_TPV_ASYNC, with the same empty-list guard, route and
            // fallback.
            if (string.IsNullOrWhiteSpace(articulo))
            {
                return new List<EstocAlmacenTpvDto>();
            }
            RestRequest request = new($"{UrlPart}/GET_ESTOC_TPV", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            RestResponse<IEnumerable<EstocAlmacenTpvDto>> restResponse = proxy.Execute<IEnumerable<EstocAlmacenTpvDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // An empty or null body on a 200 becomes an empty list, as in the async version.
                return restResponse.Data ?? new List<EstocAlmacenTpvDto>();
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Devuelve el stock de un artículo sumando solo los almacenes de tipo TPV (AR_ALMACENS.ALMACEN_TPV = true).
        /// </summary>
        /// <param name="articulo">Código del artículo.</param>
        /// <returns>Suma del stock total de los almacenes TPV.</returns>
        public decimal? GET_ESTOC_TOTAL(string articulo)
        {
            // Synchronous twin of GET_ESTOC_TOTAL_ASYNC. It returns null for a blank article and
            // passes on any null the server sends.
            if (string.IsNullOrWhiteSpace(articulo))
            {
                return null;
            }
            RestRequest request = new($"{UrlPart}/GET_ESTOC_TOTAL", Method.Get);
            request.AddQueryParameter("articulo", articulo);
            RestResponse<decimal?> restResponse = proxy.Execute<decimal?>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Posts the Guid list as a JSON array. An empty list is still sent, so the server decides
        /// what an empty id set returns.
        /// </summary>
        public List<V_DocLinEstadosDto> V_DocLinEstados_GetByIds(List<Guid> ids)
        {
            RestRequest request = new($"{UrlPart}/V_DocLinEstados_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            RestResponse<List<V_DocLinEstadosDto>> restResponse = proxy.Execute<List<V_DocLinEstadosDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Returned without a null fallback, unlike the TPV stock queries.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Same id-list POST as V_DocLinEstados_GetByIds, on the sales-order line route, with its
        /// own DTO type.
        /// </summary>
        public List<V_DocLinEstadosPedVentaDto> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            RestRequest request = new($"{UrlPart}/V_DocLinEstadosPedVenta_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            RestResponse<List<V_DocLinEstadosPedVentaDto>> restResponse = proxy.Execute<List<V_DocLinEstadosPedVentaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Same id-list POST pattern again, on the route for sales-order line lots.
        /// </summary>
        public List<V_DocLinLotesEstadosPedVentaDto> V_DocLinLotesEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            RestRequest request = new($"{UrlPart}/V_DocLinLotesEstadosPedVenta_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            RestResponse<List<V_DocLinLotesEstadosPedVentaDto>> restResponse = proxy.Execute<List<V_DocLinLotesEstadosPedVentaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Devuelve un enumerable con las cantidades de entradas de autoconsumos de la campaña
        /// </summary>
        /// <param name="campaña">Campaña</param>
        /// <returns></returns>
        public IEnumerable<V_AutoConsumosDto> Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(int? campaña = null)
        {
            // GET with an optional campaign. When campaña is null no parameter is added, and the
            // server applies its own default.
            RestRequest request = new($"{UrlPart}/Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha", Method.Get);
            if (campaña != null)
            {
                // The query key comes from nameof and is therefore "campaña", with the non-ASCII
                // ñ. RestSharp URL-encodes it, and the server's parameter name must match it
                // exactly.
                request.AddQueryParameter(nameof(campaña), campaña.ToString());
            }
            RestResponse<IEnumerable<V_AutoConsumosDto>?> restResponse = proxy.Execute<IEnumerable<V_AutoConsumosDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // May be null on a successful but empty response.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Devuelve un enumerable con las cantidades de salidas de autoconsumos de la campaña
        /// </summary>
        /// <param name="campaña">Campaña</param>
        /// <returns></returns>
        public IEnumerable<DTO_AutoConsumos> Autoconsumos_GetCantidadesFacturasPorCampaña(int? campaña = null)
        {
            // Same optional-campaign pattern as the entries query, with the same "campaña" key,
            // but against the invoices route and its own DTO type.
            RestRequest request = new($"{UrlPart}/Autoconsumos_GetCantidadesFacturasPorCampaña", Method.Get);
            if (campaña != null)
            {
                request.AddQueryParameter(nameof(campaña), campaña.ToString());
            }
            RestResponse<IEnumerable<DTO_AutoConsumos>?> restResponse = proxy.Execute<IEnumerable<DTO_AutoConsumos>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Devuelve un enumerable con los pedidos de venta por necesidades cumplidos parcialmente
        /// </summary>
        /// <param name="cond">Filtro</param>
        /// <returns></returns>
        public List<PedVentaPrevioDto> Ped_venta_previo_GetByCondicionIncludeLineas(FiltroBusquedaServicio cond)
        {

            // Posts the search filter as JSON and gets back the orders with their lines included.
            // Building the result is done entirely on the server.
            RestRequest request = new($"{UrlPart}/Ped_venta_previo_GetByCondicionIncludeLineas", Method.Post);
            request.AddJsonBody(cond);
            RestResponse<List<PedVentaPrevioDto>?> restResponse = proxy.Execute<List<PedVentaPrevioDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Va obteniendo los series, numeros y tipos de documentos para generar otra empresa
        /// </summary>
        /// <param name="dto">No Null</param>
        /// <returns></returns>
        public List<SerNumTipoDocDTO> GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES(DTO_Generar_otra_empresa dto)
        {
            // Posts the generation DTO and gets back the list of series, numbers and document
            // types. The call is read-only from this side.
            RestRequest request = new($"{UrlPart}/GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES", Method.Post);
            request.AddJsonBody(dto);
            RestResponse<List<SerNumTipoDocDTO>> restResponse = proxy.Execute<List<SerNumTipoDocDTO>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Returns the server's ApiResp as received, but unlike the recalculation methods a failure
        /// here throws instead of returning a flagged ApiResp.
        /// </summary>
        public ApiResp GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA(DTO_Generar_otra_empresa dto)
        {
            RestRequest request = new($"{UrlPart}/GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA", Method.Post);
            request.AddJsonBody(dto);
            RestResponse<ApiResp?> restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Can be null if the 200 response has no body, since no fallback ApiResp is built.
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }
        /// <summary>
        /// Same request and error handling as GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA, on the
        /// settlement route.
        /// </summary>
        public ApiResp GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION(DTO_Generar_otra_empresa dto)
        {
            RestRequest request = new($"{UrlPart}/GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION", Method.Post);
            request.AddJsonBody(dto);
            RestResponse<ApiResp?> restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// The same DTO type is used both as the posted filter and as the element type of the
        /// returned list.
        /// </summary>
        public List<DTO_Docs_firmar> DOCS_FIRMAR_GET_DOCS_NECESARIOS(DTO_Docs_firmar dto)
        {
            RestRequest request = new($"{UrlPart}/DOCS_FIRMAR_GET_DOCS_NECESARIOS", Method.Post);
            request.AddJsonBody(dto);
            RestResponse<List<DTO_Docs_firmar>?> restResponse = proxy.Execute<List<DTO_Docs_firmar>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Parameterless GET. The three Get_*Necesidades readers share one line DTO and differ only
        /// in route.
        /// </summary>
        public List<NecesidadesProductosLineaDto> Get_VentasPendientesNecesidades()
        {
            RestRequest request = new($"{UrlPart}/Get_VentasPendientesNecesidades", Method.Get);
            RestResponse<List<NecesidadesProductosLineaDto>> restResponse = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Same shape as Get_VentasPendientesNecesidades, on the purchases route.
        /// </summary>
        public List<NecesidadesProductosLineaDto> Get_ComprasPendientesNecesidades()
        {
            RestRequest request = new($"{UrlPart}/Get_ComprasPendientesNecesidades", Method.Get);
            RestResponse<List<NecesidadesProductosLineaDto>> restResponse = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Same shape again, on the productions route.
        /// </summary>
        public List<NecesidadesProductosLineaDto> Get_ProduccionesNecesidades()
        {
            RestRequest request = new($"{UrlPart}/Get_ProduccionesNecesidades", Method.Get);
            RestResponse<List<NecesidadesProductosLineaDto>> restResponse = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        public List<NecesidadesProductosLineaDto> Get_EstocsMinimosNecesidadesPorFuncion(byte opcion, bool SoloAlmacenHabitual)
        {
            // Both arguments are path segments, and the bool is written by its ToString. For
            // example, opcion 2 with SoloAlmacenHabitual true calls
            // "{UrlPart}/Get_EstocsMinimosNecesidadesPorFuncion/2/True".
            RestRequest request = new($"{UrlPart}/Get_EstocsMinimosNecesidadesPorFuncion/{opcion}/{SoloAlmacenHabitual}", Method.Get);
            RestResponse<List<NecesidadesProductosLineaDto>> restResponse = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            ErrorResponse errorResponse = JsonSerializer.Deserialize<ErrorResponse>(restResponse.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (errorResponse != null)
            {
                throw new Exception("Error en el procedimiento " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error " + errorResponse.title + " - " + errorResponse.detail);
            }
            throw new Exception("Error en el procedimiento del controlador: " + System.Reflection.MethodBase.GetCurrentMethod().Name + ":" + Environment.NewLine + "Error:" + Environment.NewLine + restResponse.Content);
        }

        /// <summary>
        /// Obtiene una firma digital entera
        /// </summary>
        /// <returns></returns>
        public ApiResp<Firmas_digitales_docsDto> GetFirmaDigital(DTO_TipoDocSerieNumero doc)
        {
            // Uses AddBody rather than AddJsonBody, so how the document key is serialized follows
            // RestSharp's body handling for the request's format.
            var request = new RestRequest($"{UrlPart}/GetFirmaDigital", Method.Post);
            request.AddBody(doc);
            var result = proxy.Execute<Firmas_digitales_docsDto>(request);
            // Treats 404 as a normal "no signature" answer. Every other status except 200 is
            // reported as an error instead of being thrown, and IsSuccessful is not consulted.
            if (result.StatusCode != HttpStatusCode.OK && result.StatusCode != HttpStatusCode.NotFound)
            {
                // The error result carries RestSharp's ErrorMessage as a single error literal. The
                // response body, and any server error detail in it, is not read.
                return new ApiResp<Firmas_digitales_docsDto>()
                {
                    Value = null,
                    Error = true,
                    LiteralList = new List<Literal>() { new Literal() { LiteralMessage = result.ErrorMessage, Type = TypeLiteralEnum.Error } }
                };
            }
            // On 200 the deserialized signature is returned. On 404 Value is forced to null even
            // if a body was sent, with Error false.
            return new ApiResp<Firmas_digitales_docsDto>()
            {
                Error = false,
                Value = result.StatusCode == HttpStatusCode.NotFound ? null : result.Data
            };
        }

        /// <summary>
        /// Same status handling as GetFirmaDigital, on the route for invalidated signatures. The
        /// error result here leaves Value unset rather than assigning null.
        /// </summary>
        public ApiResp<Firmas_digitales_docsDto> GetFirmaDigitalInvalidada(DTO_TipoDocSerieNumero doc)
        {
            var request = new RestRequest($"{UrlPart}/GetFirmaDigitalInvalidada", Method.Post);
            request.AddBody(doc);
            var result = proxy.Execute<Firmas_digitales_docsDto>(request);
            if (result.StatusCode != HttpStatusCode.OK && result.StatusCode != HttpStatusCode.NotFound)
            {
                return new ApiResp<Firmas_digitales_docsDto>()
                {
                    Error = true,
                    LiteralList = new List<Literal>() { new Literal() { LiteralMessage = result.ErrorMessage, Type = TypeLiteralEnum.Error } }
                };
            }
            return new ApiResp<Firmas_digitales_docsDto>()
            {
                Error = false,
                Value = result.StatusCode == HttpStatusCode.NotFound ? null : result.Data
            };
        }

        /// <summary>
        /// Fire-and-report delete. The HTTP status is never checked, and only RestSharp's
        /// ErrorMessage is returned, with null turned into an empty string.
        /// </summary>
        public string DelFirmaDigital(DTO_TipoDocSerieNumeroDEL doc)
        {
            RestRequest request = new($"{UrlPart}/DelFirmaDigital", Method.Post);
            request.AddBody(doc);
            RestResponse response = proxy.Execute(request);
            // An empty string means RestSharp recorded no error message. It does not by itself
            // show that the server accepted the delete.
            return response.ErrorMessage ?? string.Empty;
        }

        /// <summary>
        /// Series-and-number form of the check. It forwards with no identification, so that
        /// parameter is left out of the request.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Serie, long Numero)
        {
            return DocIsSigned(TipoSerie, Serie, Numero, null);
        }
        /// <summary>
        /// Identification-only form of the check. It forwards a null series and the number 0, and
        /// the series is then left out of the request.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Identificacion)
        {
            return DocIsSigned(TipoSerie, null, 0, Identificacion);
        }
        /// <summary>
        /// GET whose arguments are added with AddParameter, which RestSharp puts into the query
        /// string for GET requests. Null strings are skipped, so the server sees only the keys that
        /// were supplied.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion)
        {
            RestRequest request = new($"{UrlPart}/DocIsSigned", Method.Get);
            if (TipoSerie != null)
            {
                request.AddParameter(nameof(TipoSerie), TipoSerie);
            }
            if (Serie != null)
            {
                request.AddParameter(nameof(Serie), Serie);
            }
            // Numero is always sent, even as 0 from the identification-only overload, so the
            // server must treat 0 as "not given" if it needs to.
            request.AddParameter(nameof(Numero), Numero);
            if (Identificacion != null)
            {
                request.AddParameter(nameof(Identificacion), Identificacion);
            }
            var restResponse = proxy.Execute<bool>(request);
            // Any status other than 200 gives false, which makes a failed call look the same as an
            // unsigned document to callers.
            if (restResponse.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return restResponse.Data;
        }

        /// <summary>
        /// Posts the signature and returns RestSharp's ErrorMessage as it stands. Unlike
        /// DelFirmaDigital the result can be null, and the HTTP status is not inspected.
        /// </summary>
        public string SetFirmaDigital(Firmas_digitales_docsDto firma)
        {
            RestRequest request = new($"{UrlPart}/SetFirmaDigital", Method.Post);
            request.AddBody(firma);
            RestResponse response = proxy.Execute(request);
            return response.ErrorMessage;
        }

        public List<Precios_campañas_lineasDto> PreciosCampañas_GetPreciosByAlbaran(int campaña, DateTime fecha)
        {
            // GET with the campaign sent under the ASCII key "campanya". The autoconsumos methods
            // instead use "campaña".
            RestRequest request = new($"{UrlPart}/PreciosCampañas_GetPreciosByAlbaran", Method.Get);
            request.AddQueryParameter("campanya", campaña.ToString());
            // Only the date part is sent, formatted as yyyy-MM-dd, so the time of day of fecha has
            // no effect on the query.
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            RestResponse<List<Precios_campañas_lineasDto>> response = proxy.Execute<List<Precios_campañas_lineasDto>>(request);
            if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
                // A missing body on success becomes an empty list, so the success path never
                // returns null.
                return response.Data ?? new List<Precios_campañas_lineasDto>();
            }
            else
            {
                // TratarResponse always throws, so this branch ends in an exception. The return on
                // the next line exists only because the compiler cannot tell that the helper never
                // returns.
                TratarResponse(response);
                return new List<Precios_campañas_lineasDto>();
            }
        }

        /// <summary>
        /// Long-running server recalculation, started by a POST with no body.
        /// </summary>
        public ApiResp RECALCULO_PMP()
        {
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP", Method.Post);
            // Per-request timeout of 1200 seconds, which is 20 minutes, overriding the client's
            // default for this call only.
            request.Timeout = TimeSpan.FromSeconds(1200);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            // Failures are reported as an ApiResp with true and RestSharp's ErrorMessage, not
            // thrown. A server error body is not read.
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// Same pattern as RECALCULO_PMP, with the same 20-minute timeout, on the lot-level route.
        /// </summary>
        public ApiResp RECALCULO_PMP_LOTE()
        {
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP_LOTE", Method.Post);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// Sends the article, lot and quantity list as a JSON body and keeps the 20-minute timeout.
        /// The error handling is the same as the other recalculations.
        /// </summary>
        public ApiResp RECALCULO_PMP_POR_LISTA(List<ArticuloLoteCantidadDTO> lista)
        {
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP_POR_LISTA", Method.Post);
            request.AddJsonBody(lista);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// Same 20-minute POST pattern with no body, on the cost-price update route.
        /// </summary>
        public ApiResp ACTUALIZAR_PRECIO_COSTE_ARTICULO()
        {
            var request = new RestRequest($"{UrlPart}/ACTUALIZAR_PRECIO_COSTE_ARTICULO", Method.Post);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// Posts one import row as JSON with a 600-second, or 10-minute, timeout.
        /// </summary>
        public ApiResp IMPORTAR_COSTES_POR_GRUPO(ImportarCostesConfFilaDto fila)
        {
            var request = new RestRequest($"{UrlPart}/IMPORTAR_COSTES_POR_GRUPO", Method.Post);
            request.AddJsonBody(fila);
            request.Timeout = TimeSpan.FromSeconds(600);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A 200 without a body becomes an ApiResp with true and a fixed "empty response"
                // text, so success always yields a non-null result.
                return restResponse.Data ?? new ApiResp(true, "Respuesta vacía del servidor.");
            }
            // The error text is the first non-blank of ErrorMessage, then the raw Content, then
            // the status. For example, a blank message with an empty body on a 500 gives "HTTP 500
            // InternalServerError".
            string err = !string.IsNullOrWhiteSpace(restResponse.ErrorMessage)
                ? restResponse.ErrorMessage
                : (!string.IsNullOrWhiteSpace(restResponse.Content) ? restResponse.Content : $"HTTP {(int)restResponse.StatusCode} {restResponse.StatusCode}");
            return new ApiResp(true, err);
        }

        /// <summary>
        /// POST with no body whose inputs go in the query string, with the same 10-minute timeout
        /// and error fallbacks as IMPORTAR_COSTES_POR_GRUPO.
        /// </summary>
        public ApiResp LIMPIAR_COSTES_CONF_CENTRO_FECHA(int centro, DateTime fecha)
        {
            var request = new RestRequest($"{UrlPart}/LIMPIAR_COSTES_CONF_CENTRO_FECHA", Method.Post);
            // The int centro is passed directly to the typed AddQueryParameter overload, under the
            // key "centro" taken from nameof.
            request.AddQueryParameter(nameof(centro), centro);
            // Only the date part of fecha is sent, as yyyy-MM-dd under the key "fecha".
            request.AddQueryParameter(nameof(fecha), fecha.ToString("yyyy-MM-dd"));
            request.Timeout = TimeSpan.FromSeconds(600);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // Same empty-body fallback as the import, so callers never receive null on a 200.
                return restResponse.Data ?? new ApiResp(true, "Respuesta vacía del servidor.");
            }
            string err = !string.IsNullOrWhiteSpace(restResponse.ErrorMessage)
                ? restResponse.ErrorMessage
                : (!string.IsNullOrWhiteSpace(restResponse.Content) ? restResponse.Content : $"HTTP {(int)restResponse.StatusCode} {restResponse.StatusCode}");
            return new ApiResp(true, err);
        }

        /// <summary>
        /// Posts the initialization options with a 3600-second, or one-hour, timeout, the longest
        /// one in this class.
        /// </summary>
        public ApiResp INICIALIZAR_EMPRESA(InicializarEmpresaOpciones opciones)
        {
            var request = new RestRequest($"{UrlPart}/INICIALIZAR_EMPRESA", Method.Post);
            request.AddJsonBody(opciones);
            request.Timeout = TimeSpan.FromSeconds(3600);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            // Reports failure as an ApiResp with true and ErrorMessage, without the Content or
            // status fallback used by the cost import methods.
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// POST with no body and the same one-hour timeout as INICIALIZAR_EMPRESA. Failure is
        /// reported the same way.
        /// </summary>
        public ApiResp CAMBIOS_NOMENCLATURA_DATOS_EMPRESA()
        {
            var request = new RestRequest($"{UrlPart}/CAMBIOS_NOMENCLATURA_DATOS_EMPRESA", Method.Post);
            request.Timeout = TimeSpan.FromSeconds(3600);
            var restResponse = proxy.Execute<ApiResp>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }
            return new ApiResp(true, restResponse.ErrorMessage);
        }

        /// <summary>
        /// Posts the harvest condition and returns the server's list. Any failure is silently
        /// turned into an empty list.
        /// </summary>
        public List<DTO_AlbLiqLinCosecha> GET_V_ALB_LIQ_LIN_BY_FILTROS(CosechasCondicion cond)
        {
            RestRequest request = new($"{UrlPart}/GET_V_ALB_LIQ_LIN_BY_FILTROS", Method.Post);
            request.AddJsonBody(cond);
            RestResponse<List<DTO_AlbLiqLinCosecha>?> restResponse = proxy.Execute<List<DTO_AlbLiqLinCosecha>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                // A 200 with an empty body can still return null here, while a failure returns an
                // empty list. A null result therefore only comes from a successful call.
                return restResponse.Data;
            }

            // Failures are neither thrown nor reported, so callers see a failed call the same as a
            // query with no rows.
            return new List<DTO_AlbLiqLinCosecha>();
        }

        /// <summary>
        /// Líneas de cosecha con cantidad, precio y copago (null = equivalente a 100%) para informes de copagos.
        /// </summary>
        public List<DTO_AlbLiqLinCosecha> GET_LOTES_COSECHA_PARA_COPAGES(CosechasCondicion cond)
        {
            // Same request shape and silent empty-list fallback as GET_V_ALB_LIQ_LIN_BY_FILTROS,
            // on its own route.
            RestRequest request = new($"{UrlPart}/GET_LOTES_COSECHA_PARA_COPAGES", Method.Post);
            request.AddJsonBody(cond);
            RestResponse<List<DTO_AlbLiqLinCosecha>?> restResponse = proxy.Execute<List<DTO_AlbLiqLinCosecha>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }

            return new List<DTO_AlbLiqLinCosecha>();
        }
        /// <summary>
        /// Totals variant of the harvest-line query. It returns its own DTO type and uses the same
        /// empty-list fallback on failure.
        /// </summary>
        public List<DTO_AlbLiqLinTotalCosecha> GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION(CosechasCondicion cond)
        {
            RestRequest request = new($"{UrlPart}/GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION", Method.Post);
            request.AddJsonBody(cond);
            RestResponse<List<DTO_AlbLiqLinTotalCosecha>?> restResponse = proxy.Execute<List<DTO_AlbLiqLinTotalCosecha>>(request);
            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }

            return new List<DTO_AlbLiqLinTotalCosecha>();
        }

        /// <summary>
        /// Obtiene los datos consolidados de la campaña para el informe DARPA
        /// </summary>
        /// <param name="campanya">Campaña seleccionada</param>
        /// <returns>Datos DARPA consolidados</returns>
        public DarpaExcelResponseDto GetDatosDarpaExcel(int campanya)
        {
            // The campaign number is a path segment. For example, campanya 3 calls
            // "{UrlPart}/GetDatosDarpaExcel/3".
            RestRequest request = new($"{UrlPart}/GetDatosDarpaExcel/{campanya}", Method.Get);
            RestResponse<DarpaExcelResponseDto?> restResponse = proxy.Execute<DarpaExcelResponseDto>(request);

            if (restResponse.IsSuccessful && restResponse.StatusCode == HttpStatusCode.OK)
            {
                return restResponse.Data;
            }

            // Any failure gives null without an exception or message, so callers must check for
            // null before building the report.
            return null;
        }
    }
}
