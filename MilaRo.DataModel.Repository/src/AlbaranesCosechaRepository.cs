/*
 * Wraps synchronous HTTP calls to a remote API. Each method builds a RestRequest from the base
 * class's UrlPart plus an action path, runs it through the shared RestClient, and turns the status
 * code and body into an ApiResp wrapper, a plain DTO, a list or a DataSet. Failure handling
 * differs by method: some return an ApiResp with Error set and one error Literal taken from
 * ErrorMessage or the raw Content, some return null, some an empty collection. Several POST
 * endpoints reply with an ApiResp envelope whose JsonObject string holds the real payload, which
 * is then deserialized on this side. The client is the only state the methods share.
 */
using BelteFen;
using Globales;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// The constructor hands the base class the route segment "AlbaranesCosecha", and every request
    /// path here starts from the UrlPart the base exposes.
    /// </summary>
    public class AlbaranesCosechaRepository : Repository<AlbLiqEstadoValidacionDto>, IAlbaranesCosechaRepository
    {
        public AlbaranesCosechaRepository(RestClient proxy) : base(proxy, "AlbaranesCosecha") { }

        /// <summary>
        /// Private alias for the inherited Proxy, so every call below goes through the client given
        /// to the constructor.
        /// </summary>
        private RestClient proxy => Proxy;

        public ApiResp<AlbLiqEstadoValidacionDto> GetEstadoValidacion(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/GetEstadoValidacion").AddQueryParameter("serie", serie).AddQueryParameter("numero", numero.ToString());
            // The response is read directly as the DTO, not as an ApiResp envelope, so the only
            // failure signal is the HTTP status.
            var response = proxy.Execute<AlbLiqEstadoValidacionDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<AlbLiqEstadoValidacionDto> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            // An OK reply with an empty or undeserializable body still yields a new default DTO,
            // so on success Value is never null.
            return new ApiResp<AlbLiqEstadoValidacionDto> { Error = false, Value = response.Data ?? new AlbLiqEstadoValidacionDto() };
        }

        public ApiResp GetValidacionBorrar(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/GetValidacionBorrar").AddQueryParameter("serie", serie).AddQueryParameter("numero", numero.ToString());
            // Here the server returns its own ApiResp, which is passed through unchanged, so
            // server-side Error flags and literals reach the caller as sent.
            var response = proxy.Execute<ApiResp>(request);
            // A 200 with no deserializable body is also treated as failure, because there is no
            // envelope to return.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return response.Data;
        }

        public ApiResp<SerieNumero> GetPorAnalizadorTicket(string ticket)
        {
            var request = new RestRequest(UrlPart + "/GetPorAnalizadorTicket").AddQueryParameter("ticket", ticket);
            var response = proxy.Execute<SerieNumero>(request);
            // A 404 means no match, not an error: the caller gets Error false with a null Value
            // and must check Value before using it.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return new ApiResp<SerieNumero> { Error = false, Value = null };
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<SerieNumero> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return new ApiResp<SerieNumero> { Error = false, Value = response.Data };
        }

        public ApiResp<List<DocsPendientesTararDto>> GetPendientesTarar(int? seccion, int? centro, int? campanya)
        {
            var request = new RestRequest(UrlPart + "/GetPendientesTarar");
            // Each filter is added only when it has a value, so the server sees a missing
            // parameter rather than an empty one; with seccion 3 and the rest null, the query is
            // just seccion=3.
            if (seccion.HasValue)
                request.AddQueryParameter("seccion", seccion.Value.ToString());
            if (centro.HasValue)
                request.AddQueryParameter("centro", centro.Value.ToString());
            if (campanya.HasValue)
                request.AddQueryParameter("campanya", campanya.Value.ToString());

            var response = proxy.Execute<List<DocsPendientesTararDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<List<DocsPendientesTararDto>> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return new ApiResp<List<DocsPendientesTararDto>> { Error = false, Value = response.Data ?? new List<DocsPendientesTararDto>() };
        }

        public Plantilla_alb_liq_per_sec_campDto GetPlantillaAlbLiq(string persona, int? seccion, int? campanya)
        {
            var request = new RestRequest(UrlPart + "/GetPlantillaAlbLiq");
            if (!string.IsNullOrEmpty(persona))
                request.AddQueryParameter("persona", persona);
            if (seccion.HasValue)
                request.AddQueryParameter("seccion", seccion.Value.ToString());
            if (campanya.HasValue)
                request.AddQueryParameter("campanya", campanya.Value.ToString());

            var response = proxy.Execute<Plantilla_alb_liq_per_sec_campDto>(request);
            // Any non-OK status gives null, the same result as an OK reply with no body, so
            // callers cannot tell failure from absence.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public List<AlbaranLineaParticionDto> GetProductoresByFincaSeccion(int finca, string tipoSeccion)
        {
            // A null tipoSeccion is sent as an empty string, so both parameters are always present
            // in the query.
            var request = new RestRequest(UrlPart + "/GetProductoresByFincaSeccion")
                .AddQueryParameter("finca", finca.ToString())
                .AddQueryParameter("tipoSeccion", tipoSeccion ?? "");

            var response = proxy.Execute<List<AlbaranLineaParticionDto>>(request);
            // Failures are reported as an empty list, which looks the same to the caller as a
            // search with no results.
            if (response.StatusCode != HttpStatusCode.OK)
                return new List<AlbaranLineaParticionDto>();
            return response.Data ?? new List<AlbaranLineaParticionDto>();
        }

        public List<V_FincasProductoresDescripcionesDto> GetFincasAlbaranCosecha(string tipoSeccion, string entidad, string socio)
        {
            // With no entidad the method returns an empty list without making any request.
            if (string.IsNullOrWhiteSpace(entidad))
                return new List<V_FincasProductoresDescripcionesDto>();

            var request = new RestRequest(UrlPart + "/GetFincasAlbaranCosecha")
                .AddQueryParameter("tipoSeccion", tipoSeccion ?? "")
                .AddQueryParameter("entidad", entidad);

            // socio is optional and is left out of the query when blank.
            if (!string.IsNullOrWhiteSpace(socio))
                request.AddQueryParameter("socio", socio);

            var response = proxy.Execute<List<V_FincasProductoresDescripcionesDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new List<V_FincasProductoresDescripcionesDto>();
            return response.Data ?? new List<V_FincasProductoresDescripcionesDto>();
        }

        public ApiResp<ObjBasculaDto> GetObjBascula(string serieTipoDoc, string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/GetObjBascula").AddQueryParameter("serieTipoDoc", serieTipoDoc).AddQueryParameter("serie", serie).AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<ObjBasculaDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<ObjBasculaDto> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            // Unlike GetEstadoValidacion, Value is not defaulted, so it can be null even when
            // Error is false.
            return new ApiResp<ObjBasculaDto> { Error = false, Value = response.Data };
        }

        public ApiResp<List<RvcDatosDto>> GetDatosParaRvc(string serie, long numero, bool applyDeclarantes = true)
        {
            var request = new RestRequest(UrlPart + "/GetDatosParaRvc")
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero.ToString())
                .AddQueryParameter("applyDeclarantes", applyDeclarantes ? "true" : "false");
            var response = proxy.Execute<List<RvcDatosDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // Unlike the other methods, the fallback uses IsNullOrWhiteSpace, so a blank
                // ErrorMessage also falls through to Content.
                var msg = !string.IsNullOrWhiteSpace(response.ErrorMessage) ? response.ErrorMessage : response.Content;
                // When both are blank, a message is built from the status; a 500 with an empty
                // body ends with "(respuesta 500 Internal Server Error)." after the series and
                // number.
                if (string.IsNullOrWhiteSpace(msg))
                    msg = $"No se han podido obtener los datos del albarán {serie}-{numero} para el RVC (respuesta {(int)response.StatusCode} {response.StatusDescription}).";
                return new ApiResp<List<RvcDatosDto>> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = msg, Type = TypeLiteralEnum.Error } } };
            }
            return new ApiResp<List<RvcDatosDto>> { Error = false, Value = response.Data ?? new List<RvcDatosDto>() };
        }

        public DataSet GetDatasetImpresion(Condicion cond)
        {
            // The condition object is posted as a JSON body, and the reply is an ApiResp envelope
            // rather than the data itself.
            var request = new RestRequest(UrlPart + "/GetDatasetImpresion", Method.Post).AddJsonBody(cond);
            var response = proxy.Execute<ApiResp>(request);
            // All four checks must pass: status OK, a body, no Error flag from the server, and a
            // payload in JsonObject.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error && response.Data.JsonObject != null)
            {
                // The payload string is passed through DataSetUtils.DecompressString before
                // DeserializeJsonToDataSet, so the two steps must stay in this order.
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }
            // Every failure returns an empty DataSet with no tables, so callers cannot tell an
            // error from a report with no data.
            return new DataSet();
        }
        public DataSet GetDatasetImpresionByCondiciones(List<CosechasCondicion> condiciones)
        {
            // Same envelope-to-DataSet pipeline as GetDatasetImpresion, but the whole list of
            // conditions goes in one POST body.
            var request = new RestRequest(UrlPart + "/GetDatasetImpresionByCondiciones", Method.Post).AddJsonBody(condiciones);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error && response.Data.JsonObject != null)
            {
                return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(response.Data.JsonObject));
            }
            return new DataSet();
        }

        public ApiResp<SerieNumero> GuardarObjBascula(ObjBasculaDto obj)
        {
            var request = new RestRequest(UrlPart + "/GuardarObjBascula", Method.Post).AddJsonBody(obj);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp<SerieNumero> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };

            // Error, the literals and the raw JsonObject2 string are copied from the envelope;
            // only JsonObject is turned into the typed Value.
            var result = new ApiResp<SerieNumero>
            {
                Error = response.Data.Error,
                LiteralList = response.Data.LiteralList,
                JsonObject2 = response.Data.JsonObject2,

            };
            // Value stays null when the server reports an error or sends no payload;
            // System.Text.Json with default options matches property names case-sensitively, so
            // the JSON names must match SerieNumero exactly.
            if (!response.Data.Error && !string.IsNullOrEmpty(response.Data.JsonObject))
                result.Value = System.Text.Json.JsonSerializer.Deserialize<SerieNumero>(response.Data.JsonObject);
            return result;
        }


        public ApiResp<int> RecalculoCantidadesMarcados(RecalculoCantidadesFiltroDto filtro)
        {
            // Uses the shared POST helper with the client's default timeout; on error, Value stays
            // at the int default of 0, so callers must check Error.
            return PostApiResp<int>("RecalculoCantidades/Marcados", filtro);
        }

        public ApiResp<RecalculoCantidadesResultadoDto> RecalculoCantidadesGrabar(RecalculoCantidadesGrabarDto datos)
        {
            // Passes 600 seconds, so this call can run up to ten minutes instead of using the
            // client's default timeout.
            return PostApiResp<RecalculoCantidadesResultadoDto>("RecalculoCantidades/Grabar", datos, 600);
        }

        public List<ParametroMarcadoDto> RecalculoCantidadesParametrosMarcados(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/RecalculoCantidades/ParametrosMarcados")
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero.ToString());

            var response = proxy.Execute<List<ParametroMarcadoDto>>(request);
            // null means the request failed, while an OK reply with no body gives an empty list,
            // so here the two cases can be told apart.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data ?? new List<ParametroMarcadoDto>();
        }

        /// <summary>
        /// Shared POST helper for endpoints that wrap their result in an ApiResp envelope; ruta is
        /// appended after a slash and may contain further segments.
        /// </summary>
        private ApiResp<T> PostApiResp<T>(string ruta, object cuerpo, int? segundos = null)
        {
            var request = new RestRequest(UrlPart + "/" + ruta, Method.Post);
            // The timeout is overridden only when seconds are given; otherwise the client's own
            // setting applies.
            if (segundos.HasValue)
                request.Timeout = TimeSpan.FromSeconds(segundos.Value);
            request.AddJsonBody(cuerpo);

            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp<T>
                {
                    Error = true,
                    LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } }
                };

            // Unlike GuardarObjBascula, JsonObject2 is not copied here, only Error and the
            // literals.
            var result = new ApiResp<T>
            {
                Error = response.Data.Error,
                LiteralList = response.Data.LiteralList
            };
            // On a server error or an empty payload, Value keeps default(T), which is null for
            // reference types and 0 for int.
            if (!response.Data.Error && !string.IsNullOrEmpty(response.Data.JsonObject))
                result.Value = System.Text.Json.JsonSerializer.Deserialize<T>(response.Data.JsonObject);
            return result;
        }

        // === IMPORTACION SAFATA ===
        public ApiResp<ImportacionSafataResultadoDto> ImportarSafata(ImportacionSafataDto obj)
        {
            // Same envelope handling as PostApiResp, written out for this one type and with no
            // timeout override.
            var request = new RestRequest(UrlPart + "/ImportarSafata", Method.Post).AddJsonBody(obj);
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp<ImportacionSafataResultadoDto>
                {
                    Error = true,
                    LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } }
                };

            var result = new ApiResp<ImportacionSafataResultadoDto>
            {
                Error = response.Data.Error,
                LiteralList = response.Data.LiteralList
            };
            if (!response.Data.Error && !string.IsNullOrEmpty(response.Data.JsonObject))
                result.Value = System.Text.Json.JsonSerializer.Deserialize<ImportacionSafataResultadoDto>(response.Data.JsonObject);
            return result;
        }

        // === IMPORTACION RENDIMIENTOS ===
        public ApiResp<ImportacionRendimientosAlbaranDto> GetAlbaranImportacionRendimientos(string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/GetAlbaranImportacionRendimientos")
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<ImportacionRendimientosAlbaranDto>(request);
            // Same convention as GetPorAnalizadorTicket: a 404 gives a successful response with a
            // null Value.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return new ApiResp<ImportacionRendimientosAlbaranDto> { Error = false, Value = null };
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp<ImportacionRendimientosAlbaranDto> { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return new ApiResp<ImportacionRendimientosAlbaranDto> { Error = false, Value = response.Data };
        }

        public ApiResp GuardarImportacionRendimientos(ImportacionRendimientosAlbaranDto obj)
        {
            var request = new RestRequest(UrlPart + "/GuardarImportacionRendimientos", Method.Post).AddJsonBody(obj);
            // The server's envelope is returned as-is once the status is OK and a body is present.
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return response.Data;
        }

        public ApiResp Desanular(string serie, long numero)
        {
            // A POST with no body: series and number travel as query parameters.
            var request = new RestRequest(UrlPart + "/Desanular", Method.Post)
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<ApiResp>(request);
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
                return new ApiResp { Error = true, LiteralList = new List<Literal> { new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error } } };
            return response.Data;
        }

        // === Lotes de almacén ===
        public PropuestaLoteAlmacenDto ProponerLoteAlmacen(string almacen, string articulo, DateTime fecha, byte? formato = null)
        {
            // A blank almacen returns null without a request, the same value as a failed call.
            if (string.IsNullOrWhiteSpace(almacen))
                return null;

            var request = new RestRequest(UrlPart + "/ProponerLoteAlmacen")
                .AddQueryParameter("almacen", almacen);

            if (!string.IsNullOrWhiteSpace(articulo))
                request.AddQueryParameter("articulo", articulo);

            // The date always goes as year-month-day, a literal T, then 24-hour time with seconds,
            // with no fraction and no time zone, so DateTime.Kind is not passed on.
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-ddTHH:mm:ss"));

            // The optional byte is sent as its decimal text and left out when null.
            if (formato.HasValue)
                request.AddQueryParameter("formato", formato.Value.ToString());

            var response = proxy.Execute<PropuestaLoteAlmacenDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public bool ActualizarContadorLoteAlmacen(string almacen, string lote)
        {
            // Both values are required; if either is blank, the method returns false without
            // calling the server.
            if (string.IsNullOrWhiteSpace(almacen) || string.IsNullOrWhiteSpace(lote))
                return false;

            var request = new RestRequest(UrlPart + "/ActualizarContadorLoteAlmacen", Method.Post)
                .AddQueryParameter("almacen", almacen)
                .AddQueryParameter("lote", lote);
            var response = proxy.Execute<ApiResp>(request);
            // True only when the status is OK, the body deserialized, and the server's Error flag
            // is false; any literals the server sent are discarded.
            return response.StatusCode == HttpStatusCode.OK && response.Data != null && !response.Data.Error;
        }

        // === OPERACIONES DE MODIFICACION ===

        /// <summary>
        /// Metodo generico para operaciones POST que devuelven ApiResp
        /// </summary>
        private ApiResp PostOperacion(string operacion, object peticion)
        {
            // Shared POST for the modification operations: the operation name becomes the last
            // path segment, and the request object is sent as JSON.
            var request = new RestRequest($"{UrlPart}/{operacion}", Method.Post)
                .AddJsonBody(peticion);
            var response = proxy.Execute<ApiResp>(request);

            // On a non-OK status, the response is built with the two-argument constructor from the
            // raw response text, and ErrorMessage is not used.
            if (response.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, response.Content);

            return response.Data;
        }

        /// <summary>
        /// Desglosa un albaran de cosecha
        /// </summary>
        public ApiResp Desglosar(DesglosarAlbaranCosechaPeticion peticion)
        {
            // The route segment is the operation name itself; the result is whatever PostOperacion
            // produces, with no further checks.
            return PostOperacion("Desglosar", peticion);
        }

        /// <summary>
        /// Cambia el almacen de destino de un albaran de cosecha
        /// </summary>
        public ApiResp CambiarAlmacen(CambiarAlmacenAlbaranCosechaPeticion peticion)
        {
            // Same path as Desglosar, with only the route segment and the request type changed.
            return PostOperacion("CambiarAlmacen", peticion);
        }

        /// <summary>
        /// Cambia el estado de desglose de un albaran de cosecha
        /// </summary>
        public ApiResp CambiarEstadoDesglose(CambiarEstadoDesgloseAlbaranCosechaPeticion peticion)
        {
            // Same path as Desglosar, with only the route segment and the request type changed.
            return PostOperacion("CambiarEstadoDesglose", peticion);
        }
    }
}
