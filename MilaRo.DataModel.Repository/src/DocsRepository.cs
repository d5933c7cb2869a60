/*
 * Acts as a client-side repository that turns document operations into HTTP calls against a REST
 * API, using the RestSharp client held by the base repository. Each public method builds a
 * RestRequest with a route under Docs/, ReasignacionLotes/ or ServiciosRepartidor/ and either a
 * JSON body or query parameters. It then runs the request, synchronously or asynchronously, and
 * maps the status code to a return value. Most failures come back as values rather than
 * exceptions: an ApiResp flagged as error, an empty list or DataSet, or null. A few lookups throw
 * instead. The boolean-flag save and validate methods wrap their arguments into a
 * GuardarDocPeticion and delegate to the request-based methods, which share PostDocs.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Keeps no state of its own beyond the client inherited from Repository&lt;DocDto&gt;. A
    /// Timeout set on one RestRequest here applies to that request only, so long-running calls
    /// raise it individually rather than changing the shared client.
    /// </summary>
    public class DocsRepository : Repository<DocDto>, IDocsRepository
    {
        /// <summary>
        /// Shorthand over the base class client. Every request below runs through it, and each
        /// route string is a relative path resolved against that client.
        /// </summary>
        private RestSharp.RestClient proxy { get { return base.Proxy; } }

        /// <summary>
        /// Hands the client unchanged to the base repository together with the fixed name "Docs";
        /// nothing else is initialised here.
        /// </summary>
        public DocsRepository(RestSharp.RestClient proxy) : base(proxy, "Docs")
        {
        }

        #region "Nuevos metodos"

        /// <summary>
        /// Shared POST helper for the Docs/{ruta} endpoints. It serialises peticion as JSON,
        /// optionally overrides the timeout and returns the server's ApiResp on 200. Any other
        /// status becomes a locally built error ApiResp, including status 0, which RestSharp
        /// reports when no response arrived. Every request-based save and validate method funnels
        /// through here, so a change affects all of them.
        /// </summary>
        private ApiResp PostDocs(string ruta, object peticion, TimeSpan? timeout = null)
        {
            var request = new RestSharp.RestRequest($"Docs/{ruta}", RestSharp.Method.Post).AddJsonBody(peticion);
            // The timeout is only set when given, so callers that pass nothing keep the client
            // default; GuardarAlbaranes passes ten minutes.
            if (timeout != null) request.Timeout = timeout;
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                // ErrorMessage is filled for transport or deserialisation problems. When it is
                // null, the raw response body, such as a server validation text, becomes the
                // message.
                return new ApiResp(true, resp.ErrorMessage ?? resp.Content);
            }
        }

        /// <summary>Valida los datos de un documento. No guarda. Modo por defecto: Bloqueante.</summary>
        public ApiResp Validar(GuardarDocPeticion peticion) => PostDocs("Validar", peticion);

        /// <summary>Calcula el documento. No guarda.</summary>
        public ApiResp Calcular(CalcularDocPeticion peticion) => PostDocs("Calcular", peticion);

        /// <summary>Guarda un documento. Siempre re-valida en servidor como primera instrucción.</summary>
        public ApiResp Guardar(GuardarDocPeticion peticion) => PostDocs("Guardar", peticion);

        /// <summary>UPDATE solo de campos editables sobre doc/doc_lineas + VeriFactu.
        /// NO recrea el documento y por tanto NO desactiva las hojas de carga vinculadas.</summary>
        public ApiResp GuardarCamposEditables(GuardarCamposEditablesPeticion peticion) => PostDocs("GuardarCamposEditables", peticion);

        /// <summary>Valida activando CODIGO_ERROR/CODIGO_AVISO y devuelve el documento modificado.</summary>
        public ApiResp ValidarYCompletar(GuardarDocPeticion peticion) => PostDocs("ValidarYCompletar", peticion);

        /// <summary>Guarda y devuelve el documento guardado (incluido código de error si hubo incidencias).</summary>
        public ApiResp GuardarTique(GuardarDocPeticion peticion) => PostDocs("GuardarTique", peticion);

        /// <summary>Guarda el documento generado convirtiendo el tique origen a ALB.</summary>
        public ApiResp GuardarAlbaranDesdeTique(GuardarDocPeticion peticion) => PostDocs("GuardarAlbaranDesdeTique", peticion);

        /// <summary>Guarda el documento generado convirtiendo el prepedido origen a ALB.</summary>
        public ApiResp GuardarAlbaranDesdePrepedido(GuardarDocPeticion peticion) => PostDocs("GuardarAlbaranDesdePrepedido", peticion);

        /// <summary>POST tipado para los endpoints de ReasignacionLotes del API. Devuelve <c>default(T)</c> y
        /// rellena <paramref name="error"/> con el contenido de la respuesta o el
        /// mensaje HTTP. No lanza excepción: el llamador decide cómo mostrarlo.</summary>
        private T PostReasignacionLotes<T>(string ruta, object cuerpo, out string error) where T : class
        {
            // Cleared first, so a null error after the call reliably means the server answered
            // 200, whatever Data holds.
            error = null;
            // Las recomposiciones reales pueden durar varios minutos: ampliar el timeout del RestRequest por si
            // el timeout por defecto de 100 s del cliente interno se queda corto. Asumimos 1 hora.
            var request = new RestSharp.RestRequest($"ReasignacionLotes/{ruta}", RestSharp.Method.Post)
                .AddJsonBody(cuerpo);
            request.Timeout = TimeSpan.FromHours(1);
            // Deserialises straight into T. For the list endpoints T is a List, so a 200 with an
            // empty JSON array gives an empty list rather than null.
            var resp = proxy.Execute<T>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }

            string msg;
            // A body takes precedence over the client error text. A JSON string body such as
            // "texto", quotes included, becomes texto once Trim strips the surrounding quote
            // characters. With no body, ErrorMessage is used; if that is null too, the status name
            // is used, for example InternalServerError, or 0 when no response arrived.
            if (string.IsNullOrWhiteSpace(resp.Content))
                msg = resp.ErrorMessage ?? resp.StatusCode.ToString();
            else
                msg = resp.Content.Trim('"');
            error = msg;

            // Because T is constrained to class, default(T) is null, so callers must check error
            // or the null result before using it.
            return default(T);
        }

        /// <summary>
        /// Posts the request to ReasignacionLotes/Lanzar and returns the server's summary. It
        /// shares the one-hour timeout and the out-error convention of PostReasignacionLotes.
        /// </summary>
        public ReasignacionLotesResumen ReasignacionLotesLanzar(ReasignacionLotesPeticion peticion, out string error)
        {
            return PostReasignacionLotes<ReasignacionLotesResumen>("Lanzar", peticion, out error);
        }

        /// <summary>
        /// Uses the same request type as Lanzar but posts it to Pendientes. It returns the server's
        /// list, or null with error set.
        /// </summary>
        public System.Collections.Generic.List<ReasignacionLotesPendiente> ReasignacionLotesPendientes(ReasignacionLotesPeticion peticion, out string error)
        {
            return PostReasignacionLotes<System.Collections.Generic.List<ReasignacionLotesPendiente>>("Pendientes", peticion, out error);
        }

        /// <summary>
        /// The only route in this group that takes a filter object instead of a
        /// ReasignacionLotesPeticion. The result is null on failure, with the reason in error.
        /// </summary>
        public System.Collections.Generic.List<Reasignaciones_lotesDto> ReasignacionLotesHistorial(ReasignacionLotesHistorialFiltro filtro, out string error)
        {
            return PostReasignacionLotes<System.Collections.Generic.List<Reasignaciones_lotesDto>>("Historial", filtro, out error);
        }

        /// <summary>Guarda albaranes desde aplicación escritorio, contadores bloqueantes completos</summary>
        /// <param name="peticion">Establezca serie y número a 0 en si tiene número manual a guardar</param>
        public ApiResp GuardarAlbaranes(GuardarAlbaranesPeticion peticion) => PostDocs("GuardarAlbaranes", peticion, timeout: TimeSpan.FromMinutes(10));
        #endregion
        #region "Resto de métodos"

        /// <summary>Traduce el flag booleano legacy de estoc a la enum de OpcionesGuardadoDto tolerando
        /// su tri-estado del lado cliente.</summary>
        private static OpcionesGuardadoDto OpcionesDeEstoc(bool noValidarEstoc)
            => new OpcionesGuardadoDto {
                ValidacionEstoc = noValidarEstoc ? ValidacionEstoc.Ninguna : ValidacionEstoc.Completa
            };

        /// <summary>
        /// Maps the flag through OpcionesDeEstoc: true gives ValidacionEstoc.Ninguna, false gives
        /// Completa. The document and options are then posted to Docs/Validar.
        /// </summary>
        [Obsolete("Usar Validar(GuardarDocPeticion)")]
        public ApiResp CheckSaveDoc(bool noValidarEstoc, DocDto doc)
            => Validar(new GuardarDocPeticion { Documento = doc, Opciones = OpcionesDeEstoc(noValidarEstoc) });

        /// <summary>
        /// Builds the same options as CheckSaveDoc but posts to ValidarYCompletar, so the caller
        /// receives the document as completed by the server.
        /// </summary>
        [Obsolete("Usar ValidarYCompletar(GuardarDocPeticion)")]
        public ApiResp CheckAndReturnUpdatedDoc(bool noValidarEstoc, DocDto doc)
            => ValidarYCompletar(new GuardarDocPeticion { Documento = doc, Opciones = OpcionesDeEstoc(noValidarEstoc) });

        /// <summary>
        /// Collects the separate flags into one OpcionesGuardadoDto and posts it through Guardar.
        /// The huella travels on the request itself, not inside the options.
        /// </summary>
        [Obsolete("Usar Guardar(GuardarDocPeticion)")]
        public ApiResp SaveDoc(DocDto doc, bool noEnviarVeriFactu = false, bool noValidoEstoc = false, string autorizacionNoValidarEstoc = null, string huella = null)
        {
            var opciones = OpcionesDeEstoc(noValidoEstoc);
            // The authorisation text is forwarded only when stock validation is skipped. With
            // noValidoEstoc false it is dropped even if one was passed.
            opciones.Autorizacion = noValidoEstoc ? autorizacionNoValidarEstoc : null;
            opciones.NoEnviarVeriFactu = noEnviarVeriFactu;
            return Guardar(new GuardarDocPeticion { Documento = doc, Opciones = opciones, Huella = huella });
        }

        /// <summary>Obtiene los albaranes ("ALB") de la serie indicada cuyo campo <c>libre2</c> coincida con el número de hoja de carga indicado.
        /// Devuelve null si la petición no llega a recibir respuesta del servidor (error de red o servidor caído); una lista vacía
        /// (Contador = 0) si el servidor responde correctamente pero no encuentra ningún albarán con ese criterio.</summary>
        public List<SerieNumero> GetAlbaranesHojaCarga(string serie, long numero)
        {
            // GET with both keys as query parameters; the number is sent as its plain ToString
            // text.
            var request = new RestSharp.RestRequest("Docs/AlbaranesHojaCarga", RestSharp.Method.Get)
                .AddQueryParameter("serie", serie)
                .AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<List<SerieNumero>>(request);
            // Any non-200 returns null, including status 0 when no response arrived, so null
            // signals failure and never "no matches".
            if (response.StatusCode != HttpStatusCode.OK) return null;

            // A 200 whose body deserialises to nothing is normalised to an empty list, keeping
            // null reserved for failures.
            return response.Data ?? new List<SerieNumero>();
        }

        /// <summary>Guarda una lista de albaranes de compra (sin validaciones de VeriFactu, código de error
        /// o redondeos de ventas) y, al finalizar, intenta guardar uno por uno los tiques normales (TIQ)
        /// que hayan quedado pendientes (vigila no bloquear el guardado de albaranes).</summary>
        public ApiResp SaveAlbaranesCompraLote(List<DocDto> albaranes)
        {
            // El servidor guarda cada albarán (con sus tiques pendientes, más uno por uno) dentro de
            // una transacción que sólo hace commit al terminar toda la operación: tarda bastante más
            // que el timeout por defecto de RestSharp.RestClient (100 s) si la lista es grande.
            var request = new RestSharp.RestRequest("Docs/SaveAlbaranesCompraLote", RestSharp.Method.Post) { Timeout = TimeSpan.FromMinutes(10) };
            // The body is the bare list of DocDto rather than a wrapper request. The response
            // handling below matches PostDocs: Data on 200, otherwise an error ApiResp with the
            // client error text or the body.
            request.AddJsonBody(albaranes);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                return new ApiResp(true, resp.ErrorMessage ?? resp.Content);
            }

        }

        /// <summary>
        /// Posts the whole DocDto. On non-200 the error message is the response body alone; the
        /// client error text is not consulted here.
        /// </summary>
        public ApiResp CheckDeleteDoc(DocDto doc)
        {
            var request = new RestSharp.RestRequest("Docs/CheckDeleteDoc", RestSharp.Method.Post).AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                return new ApiResp(true, resp.Content);
            }
        }

        /// <summary>
        /// Same shape as CheckDeleteDoc, posted to Docs/DeleteDoc. On 200 the server's ApiResp is
        /// returned unchanged, so the outcome of the deletion is whatever the server reports in it.
        /// </summary>
        public ApiResp DeleteDoc(DocDto doc)
        {
            var request = new RestSharp.RestRequest("Docs/DeleteDoc", RestSharp.Method.Post).AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                return new ApiResp(true, resp.Content);
            }
        }

        /// <summary>
        /// Identifies the target by type, series and number, plus an optional line that is passed
        /// through unchanged. Non-200 answers become an error ApiResp carrying the body.
        /// </summary>
        public ApiResp AnularRestante(TipoDoc tipo, string serie, long numero, short? linea = null)
        {
            SerNumLinTipoDocDTO docer = new SerNumLinTipoDocDTO();
            docer.Tipo = tipo;
            docer.Serie = serie;
            docer.Numero = numero; docer.Linea = linea;

            var request = new RestSharp.RestRequest("Docs/AnularRestante", RestSharp.Method.Post).AddJsonBody(docer);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                return new ApiResp(true, resp.Content);
            }
        }

        /// <summary>
        /// Mirrors AnularRestante, posting the same SerNumLinTipoDocDTO shape to
        /// Docs/DesAnularRestante. Keep both methods in step if the DTO changes.
        /// </summary>
        public ApiResp DesAnularRestante(TipoDoc tipo, string serie, long numero, short? linea = null)
        {
            SerNumLinTipoDocDTO docer = new SerNumLinTipoDocDTO();
            docer.Tipo = tipo;
            docer.Serie = serie;
            docer.Numero = numero; docer.Linea = linea;

            var request = new RestSharp.RestRequest("Docs/DesAnularRestante", RestSharp.Method.Post).AddJsonBody(docer);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
            {
                return new ApiResp(true, resp.Content);
            }
        }

        /// <summary>
        /// The TipoDoc enum is placed in the route through string interpolation, so the path
        /// carries the member name rather than its number. The ids travel as the JSON body.
        /// </summary>
        public List<Doc_lineasDto> GetDocLineasByIds(TipoDoc tipo, List<Guid> ids)
        {
            var request = new RestSharp.RestRequest($"Docs/GetDocLineasByIds/{tipo}", RestSharp.Method.Post).AddJsonBody(ids);
            var resp = proxy.Execute<List<Doc_lineasDto>>(request);
            // An empty body and any failure both give an empty list, so the caller cannot tell "no
            // lines" from an error.
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data ?? new List<Doc_lineasDto>();
            }
            else
            {
                return new List<Doc_lineasDto>();
            }
        }

        //Las propiedades del objeto FacturaMinificadaDTO estan en funcion de los pagos pendientes no de la propia factura
        public List<FacturaMinificadaDTO> GetFacturasCobroAnticipadoPendientes(string cliente, int? empresa = null, short? divisa = null, string serieFactura = null)
        {
            // No method is given, so RestSharp's default GET is used and all inputs travel as
            // query parameters.
            var request = new RestSharp.RestRequest("Docs/GetFacturasCobroAnticipadoPendientes");
            request.AddQueryParameter("cliente", cliente);
            // Optional filters are added only when present, so the server sees them as absent
            // rather than empty. The series check also treats an empty string like null.
            if (empresa != null)
            {
                request.AddQueryParameter("empresa", empresa.Value.ToString());
            }
            if (divisa != null)
            {
                request.AddQueryParameter("divisa", divisa.Value.ToString());
            }
            if (!string.IsNullOrEmpty(serieFactura))
            {
                request.AddQueryParameter("serie", serieFactura);
            }
            var resp = proxy.Execute<List<FacturaMinificadaDTO>>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data ?? new List<FacturaMinificadaDTO>();
            }
            else
            {
                return new List<FacturaMinificadaDTO>();
            }
        }

        /// <summary>
        /// Ids go in the body and the enum name in the route. The answer is an ApiResp that wraps
        /// the data rather than a list.
        /// </summary>
        public DataSet GetDatasetPowerBi(TipoDoc tipo, List<Guid> ids)
        {
            var request = new RestSharp.RestRequest($"Docs/GetDatasetPowerBi/{tipo}", RestSharp.Method.Post).AddJsonBody(ids);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                // The tables arrive as a compressed string in JsonObject: they are decompressed
                // first, then parsed into a DataSet. Every other case gives an empty DataSet:
                // non-200, null Data, Error set or no JsonObject.
                if (resp.Data != null && !resp.Data.Error && resp.Data.JsonObject != null)
                {
                    return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(resp.Data.JsonObject));
                }
            }
            return new DataSet();
        }

        /// <summary>
        /// Same request shape as GetDocLineasByIds but returns whole documents. Failures and empty
        /// bodies both give an empty list.
        /// </summary>
        public List<DocDto> GetDocsByIds(TipoDoc tipo, List<Guid> ids)
        {
            var request = new RestSharp.RestRequest($"Docs/GetDocsByIds/{tipo}", RestSharp.Method.Post).AddJsonBody(ids);
            var resp = proxy.Execute<List<DocDto>>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data ?? new List<DocDto>();
            }
            else
            {
                return new List<DocDto>();
            }
        }

        /// <summary>
        /// Goes through PostDocs with the default client timeout and the same GuardarDocPeticion
        /// used by Guardar.
        /// </summary>
        public ApiResp FS_ModificarDatosNoFiscales(GuardarDocPeticion peticion) => PostDocs("FS_ModificarDatosNoFiscales", peticion);

        /// <summary>
        /// Here tipo is the series document type as text, unlike GetDoc, which takes the TipoDoc
        /// enum.
        /// </summary>
        public bool ExistDoc(string tipo, string serie, long numero)
        {
            SerNumTipoDocDTO docer = new SerNumTipoDocDTO();
            docer.SerieTipoDoc = tipo;
            docer.Serie = serie;
            docer.Numero = numero;

            var request = new RestSharp.RestRequest("Docs/ExistDoc", RestSharp.Method.Post).AddJsonBody(docer);
            var resp = proxy.Execute<bool>(request);
            // Any non-200 throws the exception built by RestErrors. A false return therefore
            // always means the server answered and reported no such document.
            if (resp.StatusCode != HttpStatusCode.OK)
                throw RestErrors.BuildException(resp, $"la comprobación de si existe el documento {tipo} {serie}-{numero}");
            return resp.Data;
        }

        public DocResumenDto ResumenDoc(string tipo, string serie, long numero)
        {
            SerNumTipoDocDTO docer = new SerNumTipoDocDTO();
            docer.SerieTipoDoc = tipo;
            docer.Serie = serie;
            docer.Numero = numero;

            var request = new RestSharp.RestRequest("Docs/ResumenDoc", RestSharp.Method.Post).AddJsonBody(docer);
            var resp = proxy.Execute<DocResumenDto>(request);
            // A 200 with an empty body is treated like a failure, so the method either returns a
            // summary or throws; it never returns null.
            if (resp.StatusCode != HttpStatusCode.OK || resp.Data == null)
                throw RestErrors.BuildException(resp, $"la consulta del documento {tipo} {serie}-{numero}");
            return resp.Data;
        }

        public ApiResp GetDoc(TipoDoc tipo, string serie, long numero)
        {
            // Only type, series and number are set; the rest of the DocDto keeps its defaults and
            // acts purely as a lookup key.
            DocDto doc = new DocDto();
            doc.Tipo = tipo;
            doc.Serie = serie;
            doc.Numero = numero;

            var request = new RestSharp.RestRequest("Docs/GetDoc", RestSharp.Method.Post).AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp>(request);
            // A 404 maps to a fixed not-found ApiResp. Any other failure concatenates the body and
            // the status description into the message.
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return new ApiResp(true, "Documento no encontrado");
            }
            else if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        public ApiResp GetHojaCarga(string serie, long numero, bool servicioRepartidor)
        {
            // The repartidor flag is copied into the key DTO next to series and number, and the
            // server receives all three.
            HojaCargaDto ho = new HojaCargaDto();
            ho.Serie = serie;
            ho.Numero = numero;
            ho.Servicio_repartidor = servicioRepartidor;

            var request = new RestSharp.RestRequest("Docs/GetHojaCarga", RestSharp.Method.Post).AddJsonBody(ho);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return new ApiResp(true, "Documento no encontrado");
            }
            else if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        /// <summary>
        /// Builds the same key as GetHojaCarga and applies the same three-way status handling: 404,
        /// 200, and anything else.
        /// </summary>
        public ApiResp DeleteHojaCarga(string serie, long numero, bool servicioRepartidor)
        {
            HojaCargaDto ho = new HojaCargaDto();
            ho.Serie = serie;
            ho.Numero = numero;
            ho.Servicio_repartidor = servicioRepartidor;

            var request = new RestSharp.RestRequest("Docs/DeleteHojaCarga", RestSharp.Method.Post).AddJsonBody(ho);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return new ApiResp(true, "Documento no encontrado");
            }
            else if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        public ApiResp SaveServicioRepartidor(HojaCargaDto doc)
        {
            // Posts to the ServiciosRepartidor controller rather than Docs, using the same
            // HojaCargaDto type as the hoja de carga calls above.
            var request = new RestSharp.RestRequest("ServiciosRepartidor/Save", RestSharp.Method.Post).AddJsonBody(doc);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        public List<FacturaPendienteRepartidorDto> GetFacturasPendientesRepartidor(int diasAtras)
        {
            // diasAtras goes into the route path rather than the query string.
            var request = new RestSharp.RestRequest($"ServiciosRepartidor/GetFacturasPendientes/{diasAtras}", RestSharp.Method.Get);
            var resp = proxy.Execute<List<FacturaPendienteRepartidorDto>>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data ?? new List<FacturaPendienteRepartidorDto>();
            }
            else
            {
                return new List<FacturaPendienteRepartidorDto>();
            }
        }

        /// <summary>
        /// Hits the same endpoint as the synchronous version but awaits ExecuteAsync, so the
        /// calling thread is not blocked. Result handling is identical: any failure gives an empty
        /// list.
        /// </summary>
        public async Task<List<FacturaPendienteRepartidorDto>> GetFacturasPendientesRepartidorAsync(int diasAtras)
        {
            var request = new RestSharp.RestRequest($"ServiciosRepartidor/GetFacturasPendientes/{diasAtras}", RestSharp.Method.Get);
            var resp = await proxy.ExecuteAsync<List<FacturaPendienteRepartidorDto>>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data ?? new List<FacturaPendienteRepartidorDto>();
            }
            else
            {
                return new List<FacturaPendienteRepartidorDto>();
            }
        }

        public ApiResp AddLineasServicioRepartidor(List<HojaCargalineaDto> lineas)
        {
            // The whole list of lines is sent in one POST body; the server's ApiResp is returned
            // as is on 200.
            var request = new RestSharp.RestRequest($"ServiciosRepartidor/AddLineas", RestSharp.Method.Post).AddJsonBody(lineas);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        public ApiResp DeleteLineaServicioRepartidor(Guid id)
        {
            // The id travels in the route and the POST has no body.
            var request = new RestSharp.RestRequest($"ServiciosRepartidor/DeleteLinea/{id}", RestSharp.Method.Post);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, "Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
        }

        public IEnumerable<DocDto> GetDocsParaFacturar(TipoDoc TipoDoc, List<Guid> listIdCabs)
        {
            // TipoDoc goes as a query parameter and the header ids as the JSON body.
            var request = new RestSharp.RestRequest("Docs/GetDocsParaFacturar", RestSharp.Method.Post);
            request.AddQueryParameter("TipoDoc", TipoDoc);
            request.AddJsonBody(listIdCabs);
            var resp = proxy.Execute<IEnumerable<DocDto>>(request);
            // A 404 means nothing to invoice and gives an empty list, while any other non-200
            // throws with the body and status description.
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return new List<DocDto>();
            }
            else if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
            }
            return resp.Data;
        }

        /// <summary>
        /// Three outcomes: 404 gives null, 200 gives the number, and anything else throws. The enum
        /// name goes in the route and the series in the query.
        /// </summary>
        public long? GetNumeroLibreSeries(string serie, TipoSerie tipo)
        {
            var request = new RestSharp.RestRequest($"Docs/GetNumeroLibreSeries/{tipo}", RestSharp.Method.Get);
            request.AddQueryParameter("serie", serie);
            var resp = proxy.Execute<long>(request);
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            else if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
            }
            return resp.Data;
        }

        /// <summary>
        /// Same endpoint shape and status handling as GetNumeroLibreSeries, against the
        /// GetUltimoContadorMasUnoSeries route.
        /// </summary>
        public long? GetUltimoContadorMasUnoSeries(string serie, TipoSerie tipo)
        {
            var request = new RestSharp.RestRequest($"Docs/GetUltimoContadorMasUnoSeries/{tipo}", RestSharp.Method.Get);
            request.AddQueryParameter("serie", serie);
            var resp = proxy.Execute<long>(request);
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            else if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
            }
            return resp.Data;
        }

        public long? GetNumeroLibreSeriesFecha(string serie, TipoSerie tipo, DateTime fecha)
        {
            var request = new RestSharp.RestRequest($"Docs/GetNumeroLibreSeriesFecha/{tipo}", RestSharp.Method.Get);
            request.AddQueryParameter("serie", serie);
            // The date is sent with a fixed year-month-day pattern and a 24-hour time to the
            // second; fractions of a second are dropped.
            request.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-dd HH:mm:ss"));
            var resp = proxy.Execute<long>(request);
            if (resp.StatusCode == HttpStatusCode.NotFound)
            {
                return null;
            }
            else if (resp.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception("Some Error Occured " + resp.Content + " - " + resp.StatusDescription);
            }
            return resp.Data;
        }

        public ApiResp SaveAlbFactFromQsPed(bool Facturar, DocDto docToProcess)
        {
            var request = new RestSharp.RestRequest("Docs/SaveAlbFactFromQsPed", RestSharp.Method.Post);
            // bool.ToString sends the text True or False as the query value.
            request.AddQueryParameter("Facturar", Facturar.ToString());
            request.AddJsonBody(docToProcess);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode == HttpStatusCode.OK)
            {
                return resp.Data;
            }
            else
                return new ApiResp(true, resp.Content);
        }

        /// <summary>Genera la factura (o albarán) desde el pedido con los códigos ya cumplimentados por el cliente.</summary>
        /// <param name="facturar">true = factura, false = albarán</param>
        public ApiResp GenerarAlbaranFacturaDesdePedido(bool facturar, GuardarDocPeticion peticion)
        {
            var request = new RestSharp.RestRequest("Docs/GenerarAlbaranFacturaDesdePedido", RestSharp.Method.Post);
            // true asks for a factura and false for an albarán, sent as True or False text. The
            // options and document travel together in peticion.
            request.AddQueryParameter("Facturar", facturar.ToString());
            request.AddJsonBody(peticion);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, resp.Content);
            return resp.Data;
        }

        public ApiResp FirmarFacturaWeb(FirmarFacturaWebPeticion peticion)
        {
            // On non-200 the error ApiResp carries only the response body.
            var request = new RestSharp.RestRequest("Docs/FirmarFacturaWeb", RestSharp.Method.Post).AddJsonBody(peticion);
            var resp = proxy.Execute<ApiResp>(request);
            if (resp.StatusCode != HttpStatusCode.OK)
                return new ApiResp(true, resp.Content);
            return resp.Data;
        }

        #region VeriFactu

        public async Task<List<RegistrarVerifactuSuccessResponseDto>> VeriFactuRegistraDocumentoAsync(EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, List<SerieNumero> listFacts)
        {
            var request = new RestSharp.RestRequest($"Docs/VeriFactuRegistraDocumento", RestSharp.Method.Post);
            // The enum is cast to int, so the query carries its numeric value; a member with value
            // 1 is sent as tipoDoc=1. The Docs routes above use enum names instead.
            request.AddQueryParameter("tipoDoc", ((int)tipoDoc).ToString());
            request.AddJsonBody(listFacts);
            var resp = await proxy.ExecuteAsync<List<RegistrarVerifactuSuccessResponseDto>>(request);
            // Any failure gives an empty list, the same as a successful call that registered
            // nothing.
            if (resp.StatusCode != HttpStatusCode.OK)
                return new List<RegistrarVerifactuSuccessResponseDto>();
            return resp.Data ?? new List<RegistrarVerifactuSuccessResponseDto>();
        }

        public ConsultarVerifactuResponseDto VeriFactuConsultaDocumento(EnumColeccionesAEAT.AEAT_TiposDocumentoEnum tipoDoc, string serie, long numero)
        {
            var request = new RestSharp.RestRequest($"Docs/VeriFactuConsultaDocumento", RestSharp.Method.Get);
            request.AddQueryParameter("tipoDoc", ((int)tipoDoc).ToString());
            request.AddQueryParameter("serie", serie);
            request.AddQueryParameter("numero", numero.ToString());
            var resp = proxy.Execute<ConsultarVerifactuResponseDto>(request);
            // Never returns null: on failure or an empty body it builds a response locally, with
            // Encontrado false and the client error or body as Mensaje.
            if (resp.StatusCode != HttpStatusCode.OK || resp.Data == null)
                return new ConsultarVerifactuResponseDto { Encontrado = false, Mensaje = resp.ErrorMessage ?? resp.Content };
            return resp.Data;
        }

        #endregion

        #endregion
    }
}
