/*
 * Forwards each call to an HTTP endpoint through one shared RestClient and turns the JSON reply
 * into the DTO the caller asked for. Each method builds a RestRequest under the UrlPart prefix,
 * puts its inputs in the path, the query string or a JSON body, runs it with Execute or
 * ExecuteAsync, and accepts the result only when the reply is successful and its status is exactly
 * 200. Failures are handled in one of four ways. Some methods throw an Exception whose text comes
 * from LeerError or from ToException. Some return an ApiResp built with true and a message. Some
 * return a neutral value such as null, false or an empty list. The digital-signature methods wrap
 * the outcome in an ApiResp with an Error flag. The client and the prefix are set once in the
 * constructor and are the only state the methods share, so calls need no particular order.
 */
using RestSharp;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using BelteFen;
using Newtonsoft.Json;

namespace MilaRo.DataModel.Repository
{

    /// <summary>
    /// Each public method sends one request, mostly to an endpoint with the same name as the
    /// method, appended to UrlPart. The few exceptions are GetAlbLiqLinParamByIdLinea and the two
    /// escandallo readers, which drop the Get prefix, and the wrappers that pass an endpoint name
    /// to a shared private helper.
    /// </summary>
    public class OperacionesEspecialesRepository : IOperacionesEspecialesRepository
    {
        /// <summary>
        /// Every request in the class goes through this one client, so its base address and default
        /// settings apply to all calls unless a request sets its own Timeout.
        /// </summary>
        protected readonly RestClient Proxy;
        /// <summary>
        /// Path prefix placed before every endpoint name. With UrlPart "api/ops", for example,
        /// OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(3, "P1") requests
        /// "api/ops/OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA/3?persona=P1", which is then
        /// resolved against the client's base address.
        /// </summary>
        protected readonly string UrlPart;

        /// <summary>
        /// The methods read the client through this lower-case property rather than the field. Both
        /// names point to the same instance.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }

        /// <summary>
        /// Neither argument is checked. A null client only shows up as a NullReferenceException at
        /// the first call, and a null url makes every path begin with "/" followed by the endpoint
        /// name.
        /// </summary>
        public OperacionesEspecialesRepository(RestClient proxy, string url)
        {
            Proxy = proxy;
            UrlPart = url;
        }

        /// <summary>
        /// Reads an error body. Returns null when the body is empty or is not a JSON error object.
        /// </summary>
        internal static ErrorResponse LeerError(string content, JsonSerializerOptions options)
        {
            // An empty or blank body, as sent by a transport failure or a 204 reply, gives null
            // without any parsing. Callers then fall back to the message that quotes the raw
            // content.
            if (string.IsNullOrWhiteSpace(content)) return null;
            try
            {
                // System.Text.Json is written out in full because the Newtonsoft.Json using also
                // brings a JsonSerializer and a JsonException into scope. With the
                // case-insensitive options that callers pass, both "Title" and "title" bind to
                // title. A body of exactly "null" also yields null, and a JSON object without
                // title or detail yields an ErrorResponse whose empty fields leave gaps in the
                // message.
                return System.Text.Json.JsonSerializer.Deserialize<ErrorResponse>(content, options);
            }
            catch (System.Text.Json.JsonException)
            {
                // Only malformed or mismatched JSON is caught, for example an HTML error page or a
                // bare number. Such a body becomes null, so the caller builds its raw-content
                // message instead.
                return null;
            }
        }

        /// <summary>
        /// COMPRAVENTA_5   15/11/2022
        /// Indica si hay que calcular los otros impuestos en función de la persona.
        /// </summary>
        /// <param name="empresa"></param>
        /// <param name="persona"></param>
        /// <returns></returns>
        public bool OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA(int empresa, string persona)
        {
            // A blank persona returns true without any request being sent, so callers with no
            // person always get the tax calculation turned on.
            if (string.IsNullOrWhiteSpace(persona)) return true;

            // The company number is a path segment and the person code is a query parameter. For
            // example, company 3 and person "P1" give ".../3?persona=P1".
            var request = new RestRequest($"{UrlPart}/OTROS_IMPUESTOS_DEBE_CALCULAR_POR_EMPRESA_PERSONA/{empresa}");
            request.AddQueryParameter("persona", persona);
            // Execute<bool> deserializes the body. If the body deserializes to nothing, the value
            // is false.
            var response = proxy.Execute<bool>(request);
            // Both conditions are required. Any other 2xx status, such as 201 or 204, falls into
            // the error branch.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // The reply body is read as an error object. The result decides which of the two
                // exception texts below is used.
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    // MethodBase.GetCurrentMethod supplies the name of the running method, so the
                    // text names this procedure followed by the server's title and detail.
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    // This branch is used when the body is empty or is not a JSON error object.
                    // The body is quoted unchanged, so after a transport failure the text ends
                    // with an empty line.
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public List<PersonaCantidadDto> GET_HECTAREAS_PERSONA(List<string> personas)
        {
            // The list of person codes is sent as a JSON array in the POST body, for example
            // ["A","B"]. A null list is passed to AddJsonBody as it is.
            var request = new RestRequest($"{UrlPart}/GET_HECTAREAS_PERSONA", Method.Post);
            request.AddJsonBody(personas);

            // An OK reply whose body deserializes to nothing comes back as null here. The stock
            // and lookup methods further down replace that case with an empty list.
            var response = proxy.Execute<List<PersonaCantidadDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public List<PersonaCantidadDto> GET_QUILOS_PERSONA_CAMPANA(int campana, List<string> personas)
        {
            // The campaign number goes in the path and the person codes go in the JSON body, so
            // one request carries both inputs.
            var request = new RestRequest($"{UrlPart}/GET_QUILOS_PERSONA_CAMPANA/{campana}", Method.Post);
            request.AddJsonBody(personas);

            var response = proxy.Execute<List<PersonaCantidadDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        /// <summary> COMPRAVENTA_18  16/03/2023 </summary>
        public List<V_AlbLiqLinTotalDto> GET_V_ALBLIQLINTOTAL_PARA_FACTURAR(CosechasCondicion cond)
        {
            // The whole CosechasCondicion object is serialized as the JSON body.
            var request = new RestRequest($"{UrlPart}/GET_V_ALBLIQLINTOTAL_PARA_FACTURAR", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<V_AlbLiqLinTotalDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        /// <summary>
        /// This GET has a 10-minute per-request timeout, which replaces the client default for this
        /// call only. A reply that takes longer fails, and the failure is reported through the
        /// error branch below.
        /// </summary>
        public NormalizacionLotesInformeDto NORMALIZAR_LOTES_INFORME()
        {
            var request = new RestRequest($"{UrlPart}/NORMALIZAR_LOTES_INFORME")
            {
                Timeout = TimeSpan.FromMinutes(10)
            };
            var response = proxy.Execute<NormalizacionLotesInformeDto>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            // When the reply is not accepted, control reaches this point directly, with the same
            // two-way exception choice as the if/else methods above.
            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            if (errorsList != null)
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            throw new Exception($"Error en el procedimiento del controlador: {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
        }

        public NormalizacionLotesResultadoDto NORMALIZAR_LOTES_EJECUTAR()
        {
            // This is a POST with no body, and it has the same 10-minute timeout as the report
            // request.
            var request = new RestRequest($"{UrlPart}/NORMALIZAR_LOTES_EJECUTAR", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(10)
            };
            var response = proxy.Execute<NormalizacionLotesResultadoDto>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });
            if (errorsList != null)
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            throw new Exception($"Error en el procedimiento del controlador: {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
        }

        /// <summary>
        /// Unlike most methods, a failure here never throws. The caller always receives an ApiResp
        /// and must check it.
        /// </summary>
        public ApiResp DOC_CAMBIO_NUMERACION(DTO_CambioNumeracion dto)
        {
            var request = new RestRequest($"{UrlPart}/DOC_CAMBIO_NUMERACION", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(10)
            };
            // The body is added after the timeout is set in the initializer. The order does not
            // matter because both only configure the request.
            request.AddJsonBody(dto);

            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            // ?? replaces only a null ErrorMessage. For example, a 400 reply with no transport
            // error and a text body gives an ApiResp carrying that body, while a refused
            // connection gives the client's error text.
            return new ApiResp(true, response.ErrorMessage ?? response.Content);
        }


        public ApiResp FAC_VENTA_UPDATE_LIST(List<DocDto> listFacturas)
        {
            // The invoices are sent as a JSON array in one POST, so one reply covers the whole
            // list.
            var request = new RestRequest($"{UrlPart}/FAC_VENTA_UPDATE_LIST", Method.Post);
            request.AddJsonBody(listFacturas);

            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            // Only ErrorMessage is used here, not the body. This differs from
            // DOC_CAMBIO_NUMERACION, which falls back to the content.
            return new ApiResp(true, response.ErrorMessage);
        }

        /// <summary>  27/10/2021  </summary>
        /// <returns></returns>
        public SolrelorRestParam GetSolrelorRestParam()
        {
            // A parameterless GET. The parameter object is returned exactly as deserialized.
            var request = new RestRequest($"{UrlPart}/GetSolrelorRestParam", Method.Get);
            var response = proxy.Execute<SolrelorRestParam>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            {
                // This bare block runs only when the if above did not return. It chooses between
                // the same two exception texts as the other methods.
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        /// <summary>
        /// Throws in every case, whether or not the body parses, so callers must pass only
        /// responses they have already found to be failures.
        /// </summary>
        public void TratarResponse(RestResponse response)
        {
            // The same case-insensitive error parsing as in the per-method branches. Keeping it in
            // one place lets the price methods share it.
            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// The input item and every element of the output list share the same DTO type, so a
        /// returned element can be passed straight back into any of the four TRAZABILIDAD_AGRUPADA
        /// methods.
        /// </summary>
        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item)
        {
            // This is a POST with the item as the JSON body. The four TRAZABILIDAD_AGRUPADA
            // methods differ only in the endpoint name and the name in their error text.
            var request = new RestRequest($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_SALIDAS_TOPDOWN", Method.Post);
            request.AddJsonBody(item);
            var response = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN(Dto_MovimientoIterativoAgrupado item)
        {
            // Same request shape as the SALIDAS_TOPDOWN call above, sent to the ENTRADAS_TOPDOWN
            // endpoint.
            var request = new RestRequest($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_TOPDOWN", Method.Post);
            request.AddJsonBody(item);
            var response = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item)
        {
            // Same request shape, sent to the SALIDAS_BOTTOMUP endpoint.
            var request = new RestRequest($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_SALIDAS_BOTTOMUP", Method.Post);
            request.AddJsonBody(item);
            var response = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public List<Dto_MovimientoIterativoAgrupado> TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP(Dto_MovimientoIterativoAgrupado item)
        {
            // Same request shape, sent to the ENTRADAS_BOTTOMUP endpoint.
            var request = new RestRequest($"{UrlPart}/TRAZABILIDAD_AGRUPADA_GET_ENTRADAS_BOTTOMUP", Method.Post);
            request.AddJsonBody(item);
            var response = proxy.Execute<List<Dto_MovimientoIterativoAgrupado>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }
        //25/11/2024
        public Dto_documento_info_batch DOCUMENTOS_GET_DATOS_BATCH(List<Dto_SerieTipoDocSerieNumero> docs)
        {
            // The document keys are sent as one JSON list, and the reply is a single aggregate DTO
            // rather than one item per key.
            var request = new RestRequest($"{UrlPart}/DOCUMENTOS_GET_DATOS_BATCH", Method.Post);
            request.AddJsonBody(docs);
            var response = proxy.Execute<Dto_documento_info_batch>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        // PETICIÓN SAP
        public List<DTO_Sap_facturas_venta> Exportacion_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond)
        {
            // The invoice export and the settlement export below take the same filter type and
            // differ only in endpoint and result type.
            var request = new RestRequest($"{UrlPart}/Exportacion_SAP_GetListDtoByCondicion", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<DTO_Sap_facturas_venta>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }

        public List<DTO_Sap_liquidaciones> ExportacionLiquidaciones_SAP_GetListDtoByCondicion(DTO_Filtro_exportacion_SAP cond)
        {
            // Uses the same DTO_Filtro_exportacion_SAP filter as the invoice export, but this
            // endpoint returns settlement rows.
            var request = new RestRequest($"{UrlPart}/ExportacionLiquidaciones_SAP_GetListDtoByCondicion", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<DTO_Sap_liquidaciones>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }
        #region MONEDERO

        public decimal GET_MONEDERO_A_FECHA(string codigo_persona, DateTime fecha)
        {
            // The date is written into the path with a space and a 24-hour time, "yyyy-MM-dd
            // HH:mm:ss". The person code goes in the query string.
            var request = new RestRequest($"{UrlPart}/GET_MONEDERO_A_FECHA/{fecha:yyyy-MM-dd HH:mm:ss}");
            request.AddQueryParameter("codigo_persona", codigo_persona);
            // The value is a non-nullable decimal, so an OK reply whose body deserializes to
            // nothing gives 0.
            var response = proxy.Execute<decimal>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                       new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        public List<DTO_SERES_DOC> GET_DOCUMENTOS_A_ENVIAR_EDI_SERES(DTO_EdiSeresFiltroDTO filtro)
        {
            // The filter object is sent as the JSON body of a POST. The matching documents come
            // back as a list.
            var request = new RestRequest($"{UrlPart}/GET_DOCUMENTOS_A_ENVIAR_EDI_SERES", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<List<DTO_SERES_DOC>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }

        public decimal GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA(string serie, long numero)
        {
            // The series and number are both query parameters. The long is turned into text with
            // ToString because this AddQueryParameter call takes strings.
            var request = new RestRequest($"{UrlPart}/GET_ENTRADA_MONEDERO_FACTURA_SIMPLIFICADA");
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<decimal>(request);

            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }

        }

        public bool PERSONAS_GET_MONEDERO(string codigo_persona)
        {
            // GET with the person code as a query parameter. The bool reply is false when the body
            // deserializes to nothing.
            var request = new RestRequest($"{UrlPart}/PERSONAS_GET_MONEDERO");
            request.AddQueryParameter("codigo_persona", codigo_persona);
            var response = proxy.Execute<bool>(request);

            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }

        }
        #endregion
        #region ESTOC ALMACEN
        /// <summary>
        /// Returns null at once when either code is blank. Any exception thrown below reaches the
        /// caller when the returned task is awaited.
        /// </summary>
        public async System.Threading.Tasks.Task<decimal?> GET_ESTOC_ALMACEN_ASYNC(string articulo, string almacen)
        {
            if (string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(almacen))
                return null;

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_ALMACEN");
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("almacen", almacen);
            // Uses decimal? so that an OK reply whose body deserializes to nothing stays null
            // instead of becoming 0.
            var response = await proxy.ExecuteAsync<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// Blocking version of GET_ESTOC_ALMACEN_ASYNC. It uses the same endpoint, input checks and
        /// error texts, so a change to one usually needs the same change in the other.
        /// </summary>
        public decimal? GET_ESTOC_ALMACEN(string articulo, string almacen)
        {            
            if (string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(almacen))
                return null;

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_ALMACEN");
            request.AddQueryParameter("articulo", articulo);
            request.AddQueryParameter("almacen", almacen);
            var response = proxy.Execute<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            
            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// A blank article returns an empty list without a request, so callers can enumerate the
        /// result without a null check.
        /// </summary>
        public async System.Threading.Tasks.Task<IEnumerable<EstocAlmacenTpvDto>> GET_ESTOC_TPV_ASYNC(string articulo)
        {
            if (string.IsNullOrWhiteSpace(articulo))
                return new List<EstocAlmacenTpvDto>();

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_TPV");
            request.AddQueryParameter("articulo", articulo);
            var response = await proxy.ExecuteAsync<IEnumerable<EstocAlmacenTpvDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A body that deserializes to nothing is also turned into an empty list, so a
                // successful call never returns null.
                return response.Data ?? new List<EstocAlmacenTpvDto>();
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// Blocking version of GET_ESTOC_TPV_ASYNC, with the same empty-list rules for a blank
        /// article and for a missing body.
        /// </summary>
        public IEnumerable<EstocAlmacenTpvDto> GET_ESTOC_TPV(string articulo)
        {
            if (string.IsNullOrWhiteSpace(articulo))
                return new List<EstocAlmacenTpvDto>();

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_TPV");
            request.AddQueryParameter("articulo", articulo);
            var response = proxy.Execute<IEnumerable<EstocAlmacenTpvDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<EstocAlmacenTpvDto>();
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// Total stock for an article. A blank code gives null without a request, and the warehouse
        /// is not sent.
        /// </summary>
        public async System.Threading.Tasks.Task<decimal?> GET_ESTOC_TOTAL_ASYNC(string articulo)
        {
            if (string.IsNullOrWhiteSpace(articulo))
                return null;

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_TOTAL");
            request.AddQueryParameter("articulo", articulo);
            var response = await proxy.ExecuteAsync<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        /// <summary>
        /// Blocking version of GET_ESTOC_TOTAL_ASYNC, with the same null result for a blank
        /// article.
        /// </summary>
        public decimal? GET_ESTOC_TOTAL(string articulo)
        {
            if (string.IsNullOrWhiteSpace(articulo))
                return null;

            var request = new RestRequest($"{UrlPart}/GET_ESTOC_TOTAL");
            request.AddQueryParameter("articulo", articulo);
            var response = proxy.Execute<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }
        #endregion

        #region DOCUMENTOS

        //23/09/2024
        public List<V_DocLinEstadosDto> V_DocLinEstados_GetByIds(List<Guid> ids)
        {
            // The line IDs are posted as a JSON array of GUIDs, so one request returns the states
            // for every line.
            var request = new RestRequest($"{UrlPart}/V_DocLinEstados_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            var response = proxy.Execute<List<V_DocLinEstadosDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }
        //24/09/2024
        public List<V_DocLinEstadosPedVentaDto> V_DocLinEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            // Same pattern as V_DocLinEstados_GetByIds, aimed at the sales-order view.
            var request = new RestRequest($"{UrlPart}/V_DocLinEstadosPedVenta_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            var response = proxy.Execute<List<V_DocLinEstadosPedVentaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }
        //25/09/2024
        public List<V_DocLinLotesEstadosPedVentaDto> V_DocLinLotesEstadosPedVenta_GetByIds(List<Guid> ids)
        {
            // Same pattern again, at lot level, for the sales-order view.
            var request = new RestRequest($"{UrlPart}/V_DocLinLotesEstadosPedVenta_GetByIds", Method.Post);
            request.AddJsonBody(ids);
            var response = proxy.Execute<List<V_DocLinLotesEstadosPedVentaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }
        #endregion
        #region AUTOCONSUMOS
        /// <summary>
        /// 767 ** Autoconsumos  16/07/2025
        /// </summary>
        /// <param name="campaña"></param>
        /// <returns>Las personas que tienen derecho a Autoconsumo en una Campaña</returns>
        public IEnumerable<V_AutoConsumosDto> Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha(int? campaña = null)
        {
            // The campaign filter is added only when given. Without it the request has no campaña
            // parameter at all.
            var request = new RestRequest($"{UrlPart}/Autoconsumos_GetCantidadesAutoConsumosEntradasCosecha");
            // The nullable int becomes plain digits, for example 7 becomes "7". The query key
            // contains the letter ñ, which the server's parameter name must match.
            if (campaña != null) request.AddQueryParameter("campaña", campaña.ToString());            
            var response = proxy.Execute<IEnumerable<V_AutoConsumosDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        } 

        /// <summary>
        /// Same optional-campaign rule as the call above, sent to the endpoint that totals
        /// invoices.
        /// </summary>
        public IEnumerable<DTO_AutoConsumos> Autoconsumos_GetCantidadesFacturasPorCampaña(int? campaña = null)
        {
            var request = new RestRequest($"{UrlPart}/Autoconsumos_GetCantidadesFacturasPorCampaña");
            if (campaña != null) request.AddQueryParameter("campaña", campaña.ToString());
            var response = proxy.Execute<IEnumerable<DTO_AutoConsumos>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }
        }
        #endregion

        #region Pedidos Ventas previos

        public List<PedVentaPrevioDto> Ped_venta_previo_GetByCondicionIncludeLineas(FiltroBusquedaServicio cond)
        {
            // The search condition is the JSON body. The lines come back included in each
            // previous-order DTO.
            var request = new RestRequest($"{UrlPart}/Ped_venta_previo_GetByCondicionIncludeLineas", Method.Post);
            request.AddJsonBody(cond);

            var response = proxy.Execute<List<PedVentaPrevioDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            var errorsList = LeerError(response.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }
        #endregion

        #region GENERAR ALBARANES LIQUIDACIONES DESDE HISTÓRICO DE COMPRAS A OTRAS EMPRESAS DEL SISTEMA

        public List<BelteFen.SerNumTipoDocDTO> GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES(DTO_Generar_otra_empresa dto)
        {
            // The input DTO here is the same one that the two GENERAR methods below take.
            var request = new RestRequest($"{UrlPart}/GEN_OTRA_EMPRESA_GET_LISTA_SERIES_NUMEROS_ALBARANES_Y_LIQUIDACIONES", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<List<SerNumTipoDocDTO>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }

        /// <summary>
        /// Unlike DOC_CAMBIO_NUMERACION and the PMP calls, this ApiResp method throws on failure
        /// instead of returning an ApiResp built with true.
        /// </summary>
        public ApiResp GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA(DTO_Generar_otra_empresa dto)
        {
            var request = new RestRequest($"{UrlPart}/GEN_OTRA_EMPRESA_GENERAR_ALBARAN_COSECHA", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }

        /// <summary>
        /// Takes the same DTO as the albarán generation above and follows the same rule of throwing
        /// on failure.
        /// </summary>
        public ApiResp GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION (DTO_Generar_otra_empresa dto)
        {
            var request = new RestRequest($"{UrlPart}/GEN_OTRA_EMPRESA_GENERAR_LIQUIDACION", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }
        #endregion

        #region DOCS_DIGITALMENTE_FIRMADOS
        public List<DTO_Docs_firmar> DOCS_FIRMAR_GET_DOCS_NECESARIOS(DTO_Docs_firmar dto)
        {
            // The DTO is the request body, and the result is a list of the same DTO type.
            var request = new RestRequest($"{UrlPart}/DOCS_FIRMAR_GET_DOCS_NECESARIOS", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<List<DTO_Docs_firmar>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                var errorsList = LeerError(response.Content,
                    new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

                if (errorsList != null)
                {
                    throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
                }
                else
                {
                    throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
                }
            }

        }
        #endregion

        #region VENTAS
        public List<NecesidadesProductosLineaDto> Get_VentasPendientesNecesidades()
        {
            // A parameterless GET. The three needs readers return the same line DTO type, so their
            // lists can be combined.
            var request = new RestRequest($"{UrlPart}/Get_VentasPendientesNecesidades");
            var response = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                      new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        public List<NecesidadesProductosLineaDto> Get_ComprasPendientesNecesidades()
        {
            // Same shape as Get_VentasPendientesNecesidades, for pending purchases.
            var request = new RestRequest($"{UrlPart}/Get_ComprasPendientesNecesidades");
            var response = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                      new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        public List<NecesidadesProductosLineaDto> Get_ProduccionesNecesidades()
        {
            // Same shape again, for production needs.
            var request = new RestRequest($"{UrlPart}/Get_ProduccionesNecesidades");
            var response = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                      new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }

        public List<NecesidadesProductosLineaDto> Get_EstocsMinimosNecesidadesPorFuncion(byte opcion, bool SoloAlmacenHabitual)
        {
            // Both arguments are path segments. A byte renders as digits and a bool as "True" or
            // "False", so opcion 2 with true gives ".../2/True".
            var request = new RestRequest($"{UrlPart}/Get_EstocsMinimosNecesidadesPorFuncion/{opcion}/{SoloAlmacenHabitual}");
            var response = proxy.Execute<List<NecesidadesProductosLineaDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            var errorsList = LeerError(response.Content,
                      new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorsList != null)
            {
                throw new Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorsList.title} - {errorsList.detail}");
            }
            else
            {
                throw new Exception($"Error en el procedimiento del controlador: { MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{response.Content}");
            }
        }
        #endregion
        #region FIRMAS DIGITALES
        public ApiResp<Firmas_digitales_docsDto> GetFirmaDigital(DTO_TipoDocSerieNumero doc )
        {
            // AddBody is used here rather than AddJsonBody, so the client's default body handling
            // decides how the DTO is serialized.
            var request = new RestRequest($"{UrlPart}/GetFirmaDigital", Method.Post);
            request.AddBody(doc);
            var response = proxy.Execute<Firmas_digitales_docsDto>(request);
            // Only the status is checked, not IsSuccessful. A 404 counts as a normal reply meaning
            // no signature, and any other status other than 200 is reported as an error.
            if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode!= System.Net.HttpStatusCode.NotFound)
            {
                // Non-OK replies are reported inside the ApiResp, with Error true and one error
                // literal, instead of being thrown.
                return new ApiResp<Firmas_digitales_docsDto>()
                {
                    Value = null,
                    Error = true,
                    LiteralList = new List<Literal>()
                    {
                        new Literal()
                        {
                            // Only the client's ErrorMessage is put into the literal. The reply
                            // body is not included.
                            LiteralMessage=response.ErrorMessage,
                            Type =TypeLiteralEnum.Error
                        }
                    }
                };
            }

            // On 200 the deserialized signature is returned. On 404 Value is forced to null, so
            // Error false with a null Value means the document has no signature.
            return new ApiResp<Firmas_digitales_docsDto>() { Error = false, Value = response.StatusCode == System.Net.HttpStatusCode.NotFound ? null : response.Data };
        }

        public ApiResp<Firmas_digitales_docsDto> GetFirmaDigitalInvalidada(DTO_TipoDocSerieNumero doc)
        {
            // Same request shape as GetFirmaDigital, sent to the endpoint for invalidated
            // signatures.
            var request = new RestRequest($"{UrlPart}/GetFirmaDigitalInvalidada", Method.Post);
            request.AddBody(doc);
            var response = proxy.Execute<Firmas_digitales_docsDto>(request);
            // Same 200/404 split as GetFirmaDigital.
            if (response.StatusCode != System.Net.HttpStatusCode.OK && response.StatusCode != System.Net.HttpStatusCode.NotFound)
            {
                // Value is not set in this branch, so it keeps the ApiResp default.
                return new ApiResp<Firmas_digitales_docsDto>()
                {
                    Error = true,
                    LiteralList = new List<Literal>()
                    {
                        new Literal()
                        {
                            LiteralMessage = response.ErrorMessage,
                            Type = TypeLiteralEnum.Error
                        }
                    }
                };
            }

            // A 404 again gives Error false with no value.
            return new ApiResp<Firmas_digitales_docsDto>() { Error = false, Value = response.StatusCode == System.Net.HttpStatusCode.NotFound ? null : response.Data };
        }

        /// <summary>
        /// Sends the key as the body and discards any reply data.
        /// </summary>
        public string DelFirmaDigital(DTO_TipoDocSerieNumeroDEL doc)
        {
            var request = new RestRequest($"{UrlPart}/DelFirmaDigital", Method.Post);
            request.AddBody(doc);
            var response = proxy.Execute(request);
            // Returns the client's ErrorMessage, or an empty string when there is none. The HTTP
            // status is not inspected, so an empty result only means no error message was
            // recorded.
            return response.ErrorMessage??string.Empty;
        }

        /// <summary>
        /// Lookup by series and number. It calls the four-argument overload with a null
        /// Identificacion.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Serie, long Numero)
        {
            return DocIsSigned(TipoSerie,
                               Serie,
                               Numero,
                               null);
        }

        /// <summary>
        /// Lookup by identification. It passes a null Serie and a Numero of 0 to the four-argument
        /// overload.
        /// </summary>
        public bool DocIsSigned(string TipoSerie,
                                string Identificacion)
        {
            return DocIsSigned(TipoSerie,
                               null,
                               0,
                               Identificacion);
        }

        /// <summary>
        /// The four-argument form is the one that builds and sends the request. The two overloads
        /// above only choose which fields are null.
        /// </summary>
        public bool DocIsSigned(string TipoSerie, string Serie, long Numero, string Identificacion)
        {
            var request = new RestRequest($"{UrlPart}/DocIsSigned", Method.Get);
            if (TipoSerie != null)
            {
                // For a GET request, AddParameter puts the value in the query string. Null strings
                // are skipped, so absent keys are not sent.
                request.AddParameter("TipoSerie", TipoSerie);
            }
            if (Serie != null)
            {
                request.AddParameter("Serie", Serie);
            }
            // Numero is always sent, so the identification overload sends Numero=0 along with
            // Identificacion.
            request.AddParameter("Numero", Numero);
            if (Identificacion != null)
            {
                request.AddParameter("Identificacion", Identificacion);
            }
            var response = proxy.Execute<bool>(request);
            // Every non-200 reply, including transport failures, gives false, which is the same
            // answer as a document that is not signed.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return false;
            return response.Data;
        }

        /// <summary>
        /// Returns ErrorMessage unchanged. When no error is recorded the result is null, whereas
        /// DelFirmaDigital gives an empty string in that case.
        /// </summary>
        public string SetFirmaDigital(Firmas_digitales_docsDto firma)
        {
            var request = new RestRequest($"{UrlPart}/SetFirmaDigital", Method.Post);
            request.AddBody(firma);
            var response = proxy.Execute(request);
            return response.ErrorMessage;
        }
        #endregion

        #region PRECIOS Y RDTOS
        /// <summary>
        /// Every filter is optional, and a null filter is left out of the query. Calling with all
        /// nulls therefore sends a bare GET.
        /// </summary>
        public List<Precios_campañas_lineasDto> GetPreciosSeccionCampanya(int? seccion, int? campanya, short? tipoLiq, byte? tipoProvDef, DateTime? fecha, bool? desactivado)
        {
            var request = new RestRequest($"{UrlPart}/GetPreciosSeccionCampanya");
            if (seccion != null) request.AddQueryParameter("seccion", seccion.Value.ToString());
            if (campanya != null) request.AddQueryParameter("campanya", campanya.Value.ToString());
            if (tipoLiq != null) request.AddQueryParameter("tipoLiq", tipoLiq.Value.ToString());
            if (tipoProvDef != null) request.AddQueryParameter("tipoProvDef", tipoProvDef.Value.ToString());

            // The date is sent with a "T" between date and time, which differs from the space used
            // in the GET_MONEDERO_A_FECHA path.
            if (fecha != null) request.AddQueryParameter("fecha", fecha.Value.ToString("yyyy-MM-ddTHH:mm:ss"));
            // Booleans are sent as "True" or "False".
            if (desactivado != null) request.AddQueryParameter("desactivado", desactivado.Value.ToString());

            var response = proxy.Execute<List<Precios_campañas_lineasDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A successful reply without data becomes an empty list.
                return response.Data ?? new List<Precios_campañas_lineasDto>();
            }
            // TratarResponse always throws, so failures never reach the return below.
            TratarResponse(response);

            // The compiler cannot see that TratarResponse always throws, so this return is needed
            // for the method to compile.
            return new List<Precios_campañas_lineasDto>();
        }

        public decimal? GetPrecioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            // The price and yield lookups differ only in the endpoint name passed to the shared
            // helper.
            return GetValorPlantillaCampanyaAlbaran("GetPrecioPlantillaCampanyaAlbaran", seccion, campanya, tipoLiq, persona, articulo, fechaAlbaran, codigoPlantilla);
        }

        public decimal? GetRendMedioPlantillaCampanyaAlbaran(int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            // Yield counterpart of the price lookup, with the same parameters and the same
            // null-on-failure rule.
            return GetValorPlantillaCampanyaAlbaran("GetRendMedioPlantillaCampanyaAlbaran", seccion, campanya, tipoLiq, persona, articulo, fechaAlbaran, codigoPlantilla);
        }

        /// <summary>
        /// Shared builder for the two template lookups. The endpoint text is placed straight after
        /// UrlPart.
        /// </summary>
        private decimal? GetValorPlantillaCampanyaAlbaran(string endpoint, int seccion, int campanya, short tipoLiq, string persona, string articulo, DateTime fechaAlbaran, string codigoPlantilla)
        {
            // A GET to whichever endpoint name the caller passed in.
            var request = new RestRequest($"{UrlPart}/{endpoint}");
            request.AddQueryParameter("seccion", seccion.ToString());
            request.AddQueryParameter("campanya", campanya.ToString());
            request.AddQueryParameter("tipoLiq", tipoLiq.ToString());
            // IsNullOrEmpty is used here, so a value made only of spaces is still sent. Only null
            // or "" leaves the parameter out.
            if (!string.IsNullOrEmpty(persona))
                request.AddQueryParameter("persona", persona);
            if (!string.IsNullOrEmpty(articulo))
                request.AddQueryParameter("articulo", articulo);
            // The albarán date is always sent, in the same "T"-separated format that
            // GetPreciosSeccionCampanya uses.
            request.AddQueryParameter("fechaAlbaran", fechaAlbaran.ToString("yyyy-MM-ddTHH:mm:ss"));
            if (!string.IsNullOrEmpty(codigoPlantilla))
                request.AddQueryParameter("codigoPlantilla", codigoPlantilla);

            var response = proxy.Execute<decimal?>(request);
            // Any non-200 reply returns null without throwing, and a 200 reply whose body
            // deserializes to nothing also gives null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public List<Precios_campañas_lineasDto> PreciosCampañas_GetPreciosByAlbaran(int campaña, DateTime fecha)
        {
            // The campaign and a date-only "yyyy-MM-dd" value are sent as query parameters.
            var request = new RestRequest($"{UrlPart}/PreciosCampañas_GetPreciosByAlbaran");
            request.AddQueryParameter("campanya", campaña.ToString());
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            var response = proxy.Execute<List<Precios_campañas_lineasDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Precios_campañas_lineasDto>();
            }
            // Always throws for a failed response. The return after it only satisfies the
            // compiler.
            TratarResponse(response);
            return new List<Precios_campañas_lineasDto>();
        }
        #endregion

        #region PMP

        public ApiResp RECALCULO_PMP()
        {
            // A POST with no body. The 1200-second timeout is 20 minutes.
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP", Method.Post);            
            request.Timeout = TimeSpan.FromSeconds(1200);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            // Failure returns an ApiResp built with true and the client's ErrorMessage. The reply
            // body is not read.
            return new ApiResp(true, response.ErrorMessage);
        }

        public ApiResp RECALCULO_PMP_LOTE()
        {
            // Same shape and 20-minute timeout as RECALCULO_PMP, for the per-lot recalculation.
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP_LOTE", Method.Post);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            return new ApiResp(true, response.ErrorMessage);
        }


        public ApiResp RECALCULO_PMP_POR_LISTA(List<ArticuloLoteCantidadDTO> lista)
        {
            // The article-lot-quantity list is the JSON body, so the recalculation covers only
            // those entries. It also has a 20-minute timeout.
            var request = new RestRequest($"{UrlPart}/RECALCULO_PMP_POR_LISTA", Method.Post);
            request.AddJsonBody(lista);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            return new ApiResp(true, response.ErrorMessage);
        }

        public ApiResp ACTUALIZAR_PRECIO_COSTE_ARTICULO()
        {
            // Another POST with no body and a 20-minute timeout. A failure returns an ApiResp
            // instead of throwing.
            var request = new RestRequest($"{UrlPart}/ACTUALIZAR_PRECIO_COSTE_ARTICULO", Method.Post);
            request.Timeout = TimeSpan.FromSeconds(1200);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            return new ApiResp(true, response.ErrorMessage);
        }

        #endregion
        #region Importar Costes por grupo

        public ApiResp IMPORTAR_COSTES_POR_GRUPO(ImportarCostesConfFilaDto fila)
        {
            // One configuration row is posted as JSON. The 600-second timeout is 10 minutes.
            var request = new RestRequest($"{UrlPart}/IMPORTAR_COSTES_POR_GRUPO", Method.Post);
            request.AddJsonBody(fila);
            request.Timeout = TimeSpan.FromSeconds(600);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A 200 reply whose body deserializes to nothing is reported as a failed ApiResp
                // with an empty-reply message, not returned as null.
                return response.Data ?? new ApiResp(true, "Respuesta vacía del servidor.");
            }

            // The message is the first non-blank of ErrorMessage, then the body, then the status.
            // For example, a 500 with no body and no client error gives "HTTP 500
            // InternalServerError".
            string motivoError = !string.IsNullOrWhiteSpace(response.ErrorMessage)
                ? response.ErrorMessage
                : (!string.IsNullOrWhiteSpace(response.Content)
                    ? response.Content
                    : $"HTTP {(int)response.StatusCode} {response.StatusCode}");

            return new ApiResp(true, motivoError);
        }

        public ApiResp LIMPIAR_COSTES_CONF_CENTRO_FECHA(int centro, DateTime fecha)
        {
            var request = new RestRequest($"{UrlPart}/LIMPIAR_COSTES_CONF_CENTRO_FECHA", Method.Post);
            // On this POST both inputs go in the query string. The int is passed without
            // conversion, and the date is sent date-only.
            request.AddQueryParameter("centro", centro);
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd"));
            request.Timeout = TimeSpan.FromSeconds(600);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // Same empty-reply rule as IMPORTAR_COSTES_POR_GRUPO.
                return response.Data ?? new ApiResp(true, "Respuesta vacía del servidor.");
            }

            // Same three-step choice of failure message as IMPORTAR_COSTES_POR_GRUPO.
            string motivoError = !string.IsNullOrWhiteSpace(response.ErrorMessage)
                ? response.ErrorMessage
                : (!string.IsNullOrWhiteSpace(response.Content)
                    ? response.Content
                    : $"HTTP {(int)response.StatusCode} {response.StatusCode}");

            return new ApiResp(true, motivoError);
        }
        #endregion
        #region Inicializar empresa

        public ApiResp INICIALIZAR_EMPRESA(InicializarEmpresaOpciones opciones)
        {
            var request = new RestRequest($"{UrlPart}/INICIALIZAR_EMPRESA", Method.Post);
            request.AddJsonBody(opciones);
            // The 3600-second timeout allows the initialization up to one hour.
            request.Timeout = TimeSpan.FromSeconds(3600);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            // Failure returns only the client's ErrorMessage inside an ApiResp.
            return new ApiResp(true, response.ErrorMessage);
        }
        public ApiResp CAMBIOS_NOMENCLATURA_DATOS_EMPRESA()
        {
            // A POST with no body and the same one-hour timeout.
            var request = new RestRequest($"{UrlPart}/CAMBIOS_NOMENCLATURA_DATOS_EMPRESA", Method.Post);            
            request.Timeout = TimeSpan.FromSeconds(3600);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            return new ApiResp(true, response.ErrorMessage);
        }
        #endregion

        //Lote
        public List<DTO_ConsultaLotesCosechaParaCopage> GET_V_ALB_LIQ_LIN_BY_FILTROS(CosechasCondicion cond)
        {
            // The harvest condition is sent as the JSON body, as in the other CosechasCondicion
            // calls.
            var request = new RestRequest($"{UrlPart}/GET_V_ALB_LIQ_LIN_BY_FILTROS", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<DTO_ConsultaLotesCosechaParaCopage>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                // Uses ToException with a fixed method name instead of the LeerError texts.
                throw ToException(response, "GET_V_ALB_LIQ_LIN_BY_FILTROS");
            }
        }

        public List<DTO_ConsultaLotesCosechaParaCopage> GET_LOTES_COSECHA_PARA_COPAGES(CosechasCondicion cond)
        {
            // Same condition and result types as GET_V_ALB_LIQ_LIN_BY_FILTROS, sent to a different
            // endpoint.
            var request = new RestRequest($"{UrlPart}/GET_LOTES_COSECHA_PARA_COPAGES", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<DTO_ConsultaLotesCosechaParaCopage>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            throw ToException(response, "GET_LOTES_COSECHA_PARA_COPAGES");
        }

        public List<DTO_AlbLiqLinTotalCosecha> GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION(CosechasCondicion cond)
        {
            // The condition again goes in the body, and the reply lists totals per harvest.
            var request = new RestRequest($"{UrlPart}/GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<List<DTO_AlbLiqLinTotalCosecha>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                throw ToException(response, "GET_V_ALB_LIQ_LIN_TOTAL_BY_COSECHAS_CONDICION");
            }
        }

        public DarpaExcelResponseDto GetDatosDarpaExcel(int campanya)
        {
            // The campaign number is a path segment of a GET.
            var request = new RestRequest($"{UrlPart}/GetDatosDarpaExcel/{campanya}", Method.Get);
            var response = proxy.Execute<DarpaExcelResponseDto>(request);
            
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            
            // Any failure returns null without throwing, so a null result cannot be told apart
            // from a 200 reply without data.
            return null;
        }

        //25/04/2025
        public decimal? GetPmpAFecha (ArticuloLoteCantidadDTO dto)
        {
            // The article DTO is posted as JSON. A nullable reply lets a missing value come back
            // as null.
            var request = new RestRequest($"{UrlPart}/GetPmpAFecha", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                throw ToException(response, "GetPmpAFecha");
            }
        }

        // Litros lote:  30/04/2025
        public List<DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO> GetPreciosUltimaEntradaPorCentro(DateTime? fechaInicio, DateTime? fechaFin)
        {
            var request = new RestRequest($"{UrlPart}/GetPreciosUltimaEntradaPorCentro", Method.Post);
            // The two optional dates are wrapped in a request DTO, so either bound can be left
            // null.
            request.AddJsonBody(new PreciosUltimaEntradaCentroRequestDto
            {
                FechaInicio = fechaInicio,
                FechaFin = fechaFin
            });

            var response = proxy.Execute<List<DTO_PRECIO_ULTIMA_ENTRADA_POR_CENTRO>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            throw ToException(response, "GetPreciosUltimaEntradaPorCentro");
        }

        /// <summary>
        /// Same shape as GetPmpAFecha, sent to the per-lot endpoint.
        /// </summary>
        public decimal? GetPmpLoteAFecha(ArticuloLoteCantidadDTO dto)
        {
            var request = new RestRequest($"{UrlPart}/GetPmpLoteAFecha", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<decimal?>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            else
            {
                throw ToException(response, "GetPmpLoteAFecha");
            }
        }

        public List<LoteExistenciaTraspasoDto> GetLotesConExistenciasParaTraspaso(LotesExistenciasTraspasoRequestDto req)
        {
            // Has a 5-minute timeout. On success, a missing body becomes an empty list.
            var request = new RestRequest($"{UrlPart}/GetLotesConExistenciasParaTraspaso", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(5)
            };
            request.AddJsonBody(req);
            var response = proxy.Execute<List<LoteExistenciaTraspasoDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<LoteExistenciaTraspasoDto>();
            }
            throw ToException(response, "GetLotesConExistenciasParaTraspaso");
        }

        public decimal GetLitrosDeListaArticulosCantidad(List<ArticuloCantidadDTO> lista)
        {
            var request = new RestRequest($"{UrlPart}/GetLitrosDeListaArticulosCantidad", Method.Post);
            // A null list is replaced by an empty one, so the body is always a JSON array, at
            // least "[]".
            request.AddJsonBody(lista ?? new List<ArticuloCantidadDTO>());
            // The result is a non-nullable decimal, so an OK reply without data gives 0.
            var response = proxy.Execute<decimal>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            throw ToException(response, "GetLitrosDeListaArticulosCantidad");
        }

        public string GetAlmacenVariable(byte formatoAlmacen, string listaAlmacenesDescartar)
        {
            var request = new RestRequest($"{UrlPart}/GetAlmacenVariable", Method.Get);
            // formatoAlmacen is sent as decimal digits. The list of warehouses to skip is passed
            // as one string, unchanged, and only when it is not blank.
            request.AddQueryParameter("formatoAlmacen", formatoAlmacen.ToString());
            if (!string.IsNullOrWhiteSpace(listaAlmacenesDescartar))
            {
                request.AddQueryParameter("listaAlmacenesDescartar", listaAlmacenesDescartar);
            }

            var response = proxy.Execute<string>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }
            throw ToException(response, "GetAlmacenVariable");
        }

        /// <summary>
        /// The user is an optional query parameter and the codes are the JSON body. A null list is
        /// sent as "[]".
        /// </summary>
        public List<string> BloquearAlmacenesTemporales(List<string> codigos, string usuario)
        {
            var request = new RestRequest($"{UrlPart}/BloquearAlmacenesTemporales", Method.Post);
            if (!string.IsNullOrWhiteSpace(usuario))
            {
                request.AddQueryParameter("usuario", usuario);
            }
            request.AddJsonBody(codigos ?? new List<string>());

            var response = proxy.Execute<List<string>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A successful reply without data gives an empty list, never null.
                return response.Data ?? new List<string>();
            }
            throw ToException(response, "BloquearAlmacenesTemporales");
        }

        /// <summary>
        /// Sends the codes as "[]" when the list is null. The non-generic Execute does not
        /// deserialize the reply.
        /// </summary>
        public void LiberarAlmacenesTemporales(List<string> codigos)
        {
            var request = new RestRequest($"{UrlPart}/LiberarAlmacenesTemporales", Method.Post);
            request.AddJsonBody(codigos ?? new List<string>());

            var response = proxy.Execute(request);
            // Unlike the other methods, a 204 No Content reply is also accepted, so the endpoint
            // may reply with no body.
            if (response.IsSuccessful && (response.StatusCode == System.Net.HttpStatusCode.OK || response.StatusCode == System.Net.HttpStatusCode.NoContent))
            {
                return;
            }
            throw ToException(response, "LiberarAlmacenesTemporales");
        }

        public List<Alb_liq_lin_paramDto> GetAlbLiqLinParamByIdLinea(Guid idLinea)
        {
            // The GUID goes into the path in its default hyphenated form. The endpoint name drops
            // the Get prefix of the method name.
            var request = new RestRequest($"{UrlPart}/AlbLiqLinParamByIdLinea/{idLinea}", Method.Get);
            var response = proxy.Execute<List<Alb_liq_lin_paramDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<Alb_liq_lin_paramDto>();
            }
            throw ToException(response, "GetAlbLiqLinParamByIdLinea");
        }

        /// <summary>20/06/2025</summary>
        /// GET_DATASET_FINCAS_ETIQUETAS_POL_PAR
        public FincasEtiquetasPolParRespDto GET_DATASET_FINCAS_ETIQUETAS_POL_PAR(CosechasCondicion cond)
        {
            // Posts the harvest condition to build the dataset.
            var request = new RestRequest($"{UrlPart}/GET_DATASET_FINCAS_ETIQUETAS_POL_PAR", Method.Post);
            request.AddJsonBody(cond);

            var response = proxy.Execute<FincasEtiquetasPolParRespDto>(request);
            // A 200 reply without data gives a new empty DTO instead of null.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
                return response.Data ?? new FincasEtiquetasPolParRespDto();

            throw ToException(response, "GET_DATASET_FINCAS_ETIQUETAS_POL_PAR");
        }
        #region WOOCOMMERCE
        public ApiResp WOO_PEDIDO_MARCAR_COMPLETADO(string pedido)
        {
            // The order code is a query parameter of a POST with no body.
            var request = new RestRequest($"{UrlPart}/WOO_PEDIDO_MARCAR_COMPLETADO", Method.Post);
            request.AddQueryParameter("pedido", pedido);

            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A 200 reply without data gives a default ApiResp from the parameterless
                // constructor.
                return response.Data ?? new ApiResp();
            }
            throw ToException(response, "WOO_PEDIDO_MARCAR_COMPLETADO");
        }

        public List<string> WOO_PEDIDO_CONSULTAR_COMPLETADOS(List<string> pedidos)
        {
            var request = new RestRequest($"{UrlPart}/WOO_PEDIDO_CONSULTAR_COMPLETADOS", Method.Post);
            // A null list is sent as "[]". The reply is a list of strings, and a reply without
            // data gives an empty list.
            request.AddJsonBody(pedidos ?? new List<string>());

            var response = proxy.Execute<List<string>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<string>();
            }
            throw ToException(response, "WOO_PEDIDO_CONSULTAR_COMPLETADOS");
        }
        #endregion

        #region Escandallos

        /// <summary>
        /// Returns the exception rather than throwing it, so callers write "throw ToException(...)"
        /// and the compiler sees every path end. The method name comes from the string the caller
        /// passes.
        /// </summary>
        private static Exception ToException(RestResponse response, string metodo) => RestErrors.BuildException(response, metodo);

        /// <summary>Listado de líneas de escandallo donde el componente aparece.</summary>
        public List<V_EscandallosCabecerasLineasDto> GetEscandallosLineasComponente(string componente)
        {
            // A null component is sent as an empty string, so the parameter is always present.
            var request = new RestRequest($"{UrlPart}/EscandallosLineasComponente", Method.Get);
            request.AddQueryParameter("componente", componente ?? "");
            var response = proxy.Execute<List<V_EscandallosCabecerasLineasDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<V_EscandallosCabecerasLineasDto>();
            }
            throw ToException(response, "GetEscandallosLineasComponente");
        }

        /// <summary>
        /// Cabeceras del escandallo para el artículo.
        /// </summary>
        public List<V_EscandallosCabeceraDto> GetEscandallosCabeceras(string articulo)
        {
            // Same rule as the component lookup: a null article is sent as "".
            var request = new RestRequest($"{UrlPart}/EscandallosCabeceras", Method.Get);
            request.AddQueryParameter("articulo", articulo ?? "");
            var response = proxy.Execute<List<V_EscandallosCabeceraDto>>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new List<V_EscandallosCabeceraDto>();
            }
            throw ToException(response, "GetEscandallosCabeceras");
        }

        /// <summary>Modifica una línea de escandallo por componente.</summary>
        public ApiResp UpdateEscandallosLineasComponente(EscandalloComponenteUpdateCondicionDto cond)
        {
            // The update condition is the JSON body. A failed reply throws, while an empty 200
            // reply comes back as a failed ApiResp.
            var request = new RestRequest($"{UrlPart}/UpdateEscandallosLineasComponente", Method.Post);
            request.AddJsonBody(cond);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new ApiResp(true, "Respuesta vacia del servidor.");
            }
            throw ToException(response, "UpdateEscandallosLineasComponente");
        }

        /// <summary>Crea ficha técnica desde escandallo.</summary>
        public void FichaTecnicaDesdeEscandallo(string codigoFT, string articulo)
        {
            // The creation from an escandallo and the creation from an article differ only in the
            // action name passed to PostFichaTecnica.
            PostFichaTecnica("FichaTecnicaDesdeEscandallo", codigoFT, articulo);
        }

        /// <summary>Crea ficha técnica desde artículo.</summary>
        public void FichaTecnicaDesdeArticulo(string codigoFT, string articulo)
        {
            // Same arguments as FichaTecnicaDesdeEscandallo, sent to the article-based action.
            PostFichaTecnica("FichaTecnicaDesdeArticulo", codigoFT, articulo);
        }

        /// <summary>Recalcula peso bruto desde escandallo.</summary>
        public void PesoBrutoDesdeEscandallo(string articulo)
        {
            // Passes a null codigoFT, so the request has only the articulo parameter.
            PostFichaTecnica("PesoBrutoDesdeEscandallo", null, articulo);
        }

        /// <summary>
        /// The action name is used both as the endpoint path and as the method name in any
        /// exception.
        /// </summary>
        private void PostFichaTecnica(string action, string codigoFT, string articulo)
        {
            var request = new RestRequest($"{UrlPart}/{action}", Method.Post);
            // The codigoFT parameter is left out only when it is null. An empty string is still
            // sent.
            if (codigoFT != null)
            {
                request.AddQueryParameter("codigoFT", codigoFT);
            }
            request.AddQueryParameter("articulo", articulo ?? "");
            // Uses the non-generic Execute because no reply data is needed. Success requires
            // IsSuccessful and exactly 200.
            var response = proxy.Execute(request);
            if (!response.IsSuccessful || response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                throw ToException(response, action);
            }
        }
        #endregion

        #region Cambios de código
        /// <summary>
        /// These four one-line wrappers choose only the endpoint name. They share the body shape,
        /// the timeout and the failure handling of CambioCodigoMaestro.
        /// </summary>
        public ApiResp CambioCodigoArticulo(string codigoOrigen, string codigoDestino) => CambioCodigoMaestro("CambioCodigoArticulo", codigoOrigen, codigoDestino);
        public ApiResp CambioCodigoPersona(string codigoOrigen, string codigoDestino) => CambioCodigoMaestro("CambioCodigoPersona", codigoOrigen, codigoDestino);
        public ApiResp CambioCodigoFichaTecnica(string codigoOrigen, string codigoDestino) => CambioCodigoMaestro("CambioCodigoFichaTecnica", codigoOrigen, codigoDestino);
        public ApiResp CambioAlmacen(string codigoOrigen, string codigoDestino) => CambioCodigoMaestro("CambioAlmacen", codigoOrigen, codigoDestino);

        /// <summary>
        /// Sends both codes in one JSON body, and reports failures as an ApiResp instead of
        /// throwing.
        /// </summary>
        private ApiResp CambioCodigoMaestro(string endpoint, string codigoOrigen, string codigoDestino)
        {
            var request = new RestRequest($"{UrlPart}/{endpoint}", Method.Post);
            request.AddJsonBody(new CambioCodigoMaestroDto { CodigoOrigen = codigoOrigen, CodigoDestino = codigoDestino });
            // The 1800-second timeout is 30 minutes.
            request.Timeout = TimeSpan.FromSeconds(1800);
            var response = proxy.Execute<ApiResp>(request);
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // A 200 reply without data becomes a failed ApiResp with an empty-reply message.
                return response.Data ?? new ApiResp(true, "Respuesta vacia del servidor.");
            }
            // Uses ErrorMessage when it is not blank, otherwise the raw body. Unlike
            // IMPORTAR_COSTES_POR_GRUPO, there is no status-code fallback, so the message can be
            // empty.
            return new ApiResp(true, !string.IsNullOrWhiteSpace(response.ErrorMessage) ? response.ErrorMessage : response.Content);
        }
        #endregion
    }
}
