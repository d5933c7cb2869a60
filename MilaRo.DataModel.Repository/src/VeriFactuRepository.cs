/*
 * Wraps a remote HTTP service behind the IVeriFactuRepository interface. Each method sends one
 * RestSharp request to a path appended to the base address in OASGlobal.UrlTestVeriFactu. Every
 * operation exists as a blocking method and an awaitable twin that build the same request, so a
 * change to one must be copied to the other. All calls go through the single RestClient handed to
 * the constructor, and the class keeps no other state, so the methods can be called in any order.
 * No method lets an exception escape: a non-success status or a thrown exception becomes a return
 * value. Its shape varies by method: a DTO carrying error text in a message-like field, an ApiResp
 * flagged as failed, an empty DTO, or null for the catalogue lookups.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Stateless apart from the injected client, so one instance can serve many calls. Callers must
    /// inspect each returned object to tell success from failure, because nothing is thrown.
    /// </summary>
    public class VeriFactuRepository : IVeriFactuRepository
    {
        /// <summary>
        /// The shared RestClient used by every request. It is protected so derived classes can
        /// reuse the same client, and readonly so the constructor's choice holds for the object's
        /// lifetime.
        /// </summary>
        protected readonly RestClient Proxy;
        /// <summary>
        /// Private read-only alias for Proxy that the method bodies use; it returns the same
        /// instance and adds no logic.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }

        /// <summary>
        /// Stores the client without checking it. If null is passed, the first call throws a
        /// NullReferenceException inside its try block, and that method's catch turns it into its
        /// usual failure result.
        /// </summary>
        public VeriFactuRepository(RestClient proxy)
        {
            this.Proxy = proxy;
        }

        /// <summary>
        /// Blocking connectivity check. On HTTP 200 it returns the deserialized body; otherwise it
        /// returns a new PingResultadoDto whose Mensaje describes the failure.
        /// </summary>
        public PingResultadoDto PingApi()
        {
            try
            {
                // The address is built by plain string concatenation, so the base value in
                // OASGlobal.UrlTestVeriFactu must not end with a slash, or the path gets a doubled
                // separator.
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/ping", Method.Get);

                // With RestSharp's default settings, Execute reports HTTP errors and transport
                // failures through the response object rather than by throwing, which is why the
                // status check below is needed as well as the catch.
                RestResponse<PingResultadoDto> Response = proxy.Execute<PingResultadoDto>(Request);

                // Only exactly 200 counts as success here; any other 2xx code, such as 204, falls
                // into the failure branch.
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    // Response.Data is whatever RestSharp deserialized and can be null if a 200
                    // body does not match PingResultadoDto, so callers should not assume a
                    // non-null result.
                    return Response.Data;
                }
                else
                {
                    // The failure message joins the status name with the raw body. For example, a
                    // 500 response with body "down" yields "InternalServerError - down".
                    return new PingResultadoDto { Mensaje = Response.StatusCode.ToString() + " - " + Response.Content };
                }
            }
            catch (Exception ex)
            {
                // Covers exceptions thrown while building or executing the request; only the
                // exception message is kept, and the stack trace is dropped.
                return new PingResultadoDto { Mensaje = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of PingApi. Because the await sits inside the try block, faults raised by
        /// the asynchronous call are caught the same way as in the blocking version.
        /// </summary>
        public async Task<PingResultadoDto> PingApiAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/ping", Method.Get);

                RestResponse<PingResultadoDto> Response = await proxy.ExecuteAsync<PingResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new PingResultadoDto { Mensaje = Response.StatusCode.ToString() + " - " + Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new PingResultadoDto { Mensaje = ex.Message };
            }
        }

        /// <summary>
        /// Asks the service for its version. On failure the Version field is left null and the
        /// error text is put in Entorno, so a null Version is the caller's signal that the call
        /// failed.
        /// </summary>
        public VersionResultadoDto VersionApi()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/version", Method.Get);

                RestResponse<VersionResultadoDto> Response = proxy.Execute<VersionResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    // Unlike the ping methods, only the response body is kept here and the status
                    // code is not included.
                    return new VersionResultadoDto { Version = null, Entorno = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new VersionResultadoDto { Version = null, Entorno = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of VersionApi with the same failure mapping: Version is null and the
        /// error text goes into Entorno.
        /// </summary>
        public async Task<VersionResultadoDto> VersionApiAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/version", Method.Get);

                RestResponse<VersionResultadoDto> Response = await proxy.ExecuteAsync<VersionResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new VersionResultadoDto { Version = null, Entorno = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new VersionResultadoDto { Version = null, Entorno = ex.Message };
            }
        }


        /// <summary>
        /// Health check. On any failure it returns Estado = false and puts the error text in the
        /// Version field, so Version holds a message rather than a version whenever Estado is
        /// false.
        /// </summary>
        public SaludResultadoDto SaludApi()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/salud", Method.Get);

                RestResponse<SaludResultadoDto> Response = proxy.Execute<SaludResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new SaludResultadoDto { Estado = false, Version = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new SaludResultadoDto { Estado = false, Version = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of SaludApi; it builds the same request and uses the same Estado/Version
        /// failure mapping.
        /// </summary>
        public async Task<SaludResultadoDto> SaludApiAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/test/salud", Method.Get);

                RestResponse<SaludResultadoDto> Response = await proxy.ExecuteAsync<SaludResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new SaludResultadoDto { Estado = false, Version = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new SaludResultadoDto { Estado = false, Version = ex.Message };
            }
        }


        /// <summary>
        /// Registers a company by name and tax identifier in a POST. On failure it returns ok =
        /// false with the body or exception message in error.
        /// </summary>
        public RegistrarEmpresaResultadoDto RegistraEmpresa(string Nombre, string cif)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/registrar", Method.Post);

                // No other body is set on this POST, so RestSharp sends these two values as
                // URL-encoded form fields named Nombre and CIF, exactly as spelled.
                Request.AddParameter("Nombre", Nombre);
                Request.AddParameter("CIF", cif);

                RestResponse<RegistrarEmpresaResultadoDto> Response = proxy.Execute<RegistrarEmpresaResultadoDto>(Request);

                // A 201 or any status other than 200 is treated as failure even if the server did
                // create the company, so the status check must match what the endpoint returns.
                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new RegistrarEmpresaResultadoDto { ok = false, error = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarEmpresaResultadoDto { ok = false, error = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of RegistraEmpresa, sending the same form fields and mapping failures the
        /// same way.
        /// </summary>
        public async Task<RegistrarEmpresaResultadoDto> RegistraEmpresaAsync(string Nombre, string cif)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/registrar", Method.Post);

                Request.AddParameter("Nombre", Nombre);
                Request.AddParameter("CIF", cif);

                RestResponse<RegistrarEmpresaResultadoDto> Response = await proxy.ExecuteAsync<RegistrarEmpresaResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new RegistrarEmpresaResultadoDto { ok = false, error = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarEmpresaResultadoDto { ok = false, error = ex.Message };
            }
        }

        /// <summary>
        /// Deletes a company by its Guid. It returns an ApiResp whose first argument is false on
        /// success and true on failure, with the response body or an error text as the second
        /// argument.
        /// </summary>
        public ApiResp EliminarEmpresa(System.Guid EmpresaId)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/eliminar", Method.Delete);

                // The Guid is passed as a request parameter named EmpresaId and is converted to
                // its string form by RestSharp.
                Request.AddParameter("EmpresaId", EmpresaId);


                RestResponse Response = proxy.Execute(Request);

                // IsSuccessful is true for any 2xx status when the transfer completed, so a 204
                // counts as success here, whereas the methods that compare against
                // HttpStatusCode.OK would treat it as failure.
                if (Response.IsSuccessful)
                    return new ApiResp(false, Response.Content);
                else
                    return new ApiResp(true, "Some Error Occured " + Response.Content + " - " + Response.StatusDescription);
            }
            catch (Exception ex)
            {
                // Exceptions share the same "Some Error Occured" prefix as HTTP failures, so
                // callers can tell the two apart only by the text that follows.
                return new ApiResp(true, "Some Error Occured " + ex.Message);
            }

        }

        /// <summary>
        /// Awaitable twin of EliminarEmpresa, with the same 2xx success rule and the same ApiResp
        /// flag convention.
        /// </summary>
        public async Task<ApiResp> EliminarEmpresaAsync(System.Guid EmpresaId)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/eliminar", Method.Delete);

                Request.AddParameter("EmpresaId", EmpresaId);


                RestResponse Response = await proxy.ExecuteAsync(Request);

                if (Response.IsSuccessful)
                    return new ApiResp(false, Response.Content);
                else
                    return new ApiResp(true, "Some Error Occured " + Response.Content + " - " + Response.StatusDescription);
            }
            catch (Exception ex)
            {
                return new ApiResp(true, "Some Error Occured " + ex.Message);
            }

        }

        /// <summary>
        /// Uploads a certificate file for a company together with a name and a password. It reads
        /// the file from local disk at PathCertificado before anything is sent.
        /// </summary>
        public RegistrarCertificadoResultadoDto RegistraCertificado(System.Guid EmpresaId, string Nombre, string Password, string PathCertificado)
        {
            try
            {
                // Setting AlwaysMultipartFormData makes the plain parameters travel as multipart
                // parts alongside the file, instead of being URL-encoded separately.
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/certificado/registrar", Method.Post) { AlwaysMultipartFormData = true };

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("Nombre", Nombre);
                Request.AddParameter("Password", Password);

                // The whole file is loaded into memory. A missing or unreadable path throws here,
                // and the catch below returns that message in error without any request being
                // made.
                Byte[] bytes = System.IO.File.ReadAllBytes(PathCertificado);
                // The uploaded part is named Certificado, keeps the file's own name without its
                // directory, and is declared with the fixed content type given here, whatever the
                // file actually contains.
                Request.AddFile("Certificado", bytes, System.IO.Path.GetFileName(PathCertificado), "application/pdf");

                RestResponse<RegistrarCertificadoResultadoDto> Response = proxy.Execute<RegistrarCertificadoResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new RegistrarCertificadoResultadoDto { ok = false, error = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarCertificadoResultadoDto { ok = false, error = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of RegistraCertificado. The disk read stays synchronous; only the HTTP
        /// call is awaited.
        /// </summary>
        public async Task<RegistrarCertificadoResultadoDto> RegistraCertificadoAsync(System.Guid EmpresaId, string Nombre, string Password, string PathCertificado)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/certificado/registrar", Method.Post) { AlwaysMultipartFormData = true };

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("Nombre", Nombre);
                Request.AddParameter("Password", Password);

                Byte[] bytes = System.IO.File.ReadAllBytes(PathCertificado);
                Request.AddFile("Certificado", bytes, System.IO.Path.GetFileName(PathCertificado), "application/pdf");

                RestResponse<RegistrarCertificadoResultadoDto> Response = await proxy.ExecuteAsync<RegistrarCertificadoResultadoDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new RegistrarCertificadoResultadoDto { ok = false, error = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarCertificadoResultadoDto { ok = false, error = ex.Message };
            }
        }

        /// <summary>
        /// Deletes one named certificate of a company and follows the same ApiResp convention and
        /// 2xx success rule as EliminarEmpresa.
        /// </summary>
        public ApiResp EliminarCertificado(System.Guid EmpresaId, string nombre)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/certificado/eliminar", Method.Delete);

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("Nombre", nombre);


                RestResponse Response = proxy.Execute(Request);

                if (Response.IsSuccessful)
                    return new ApiResp(false, Response.Content);
                else
                    return new ApiResp(true, "Some Error Occured " + Response.Content + " - " + Response.StatusDescription);
            }
            catch (Exception ex)
            {
                return new ApiResp(true, "Some Error Occured " + ex.Message);
            }

        }

        /// <summary>
        /// Awaitable twin of EliminarCertificado, sending the same two parameters.
        /// </summary>
        public async Task<ApiResp> EliminarCertificadoAsync(System.Guid EmpresaId, string nombre)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/empresa/certificado/eliminar", Method.Delete);

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("Nombre", nombre);


                RestResponse Response = await proxy.ExecuteAsync(Request);

                if (Response.IsSuccessful)
                    return new ApiResp(false, Response.Content);
                else
                    return new ApiResp(true, "Some Error Occured " + Response.Content + " - " + Response.StatusDescription);
            }
            catch (Exception ex)
            {
                return new ApiResp(true, "Some Error Occured " + ex.Message);
            }

        }

        /// <summary>
        /// Submits a document record as JSON. On failure, the body or exception message is placed
        /// in Estado, so Estado carries either the server's state or error text.
        /// </summary>
        public RegistrarVerifactuSuccessResponseDto RegistraDocumento(RegistrarVerifactuDto dto)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);

                // AddJsonBody serializes the whole dto as the request body, so the server sees the
                // DTO's property names as JSON keys.
                Request.AddJsonBody(dto);

                RestResponse<RegistrarVerifactuSuccessResponseDto> Response = proxy.Execute<RegistrarVerifactuSuccessResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    // No separate error flag is set on failure, so callers must read Estado to
                    // tell an error text from a normal result.
                    return new RegistrarVerifactuSuccessResponseDto { Estado = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarVerifactuSuccessResponseDto { Estado = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of RegistraDocumento, with the same JSON body and the same use of Estado
        /// for failures.
        /// </summary>
        public async Task<RegistrarVerifactuSuccessResponseDto> RegistraDocumentoAsync(RegistrarVerifactuDto dto)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);

                Request.AddJsonBody(dto);

                RestResponse<RegistrarVerifactuSuccessResponseDto> Response = await proxy.ExecuteAsync<RegistrarVerifactuSuccessResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new RegistrarVerifactuSuccessResponseDto { Estado = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new RegistrarVerifactuSuccessResponseDto { Estado = ex.Message };
            }
        }

        /// <summary>
        /// Fetches a registered document by company and CSV. The two flags are passed through to
        /// the server as given; RetornarQr is a string, while RetornaUrl is a bool.
        /// </summary>
        public ObtenerDocumentoResponseDto ObtenerDocumento(Guid EmpresaId, string CSV, bool RetornaUrl, string RetornarQr)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/obtenerdocumento", Method.Get);

                // On a GET request RestRequest puts these parameters in the query string, so CSV
                // and RetornarQr values are URL-encoded into the address.
                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("CSV", CSV);
                Request.AddParameter("RetornaUrl", RetornaUrl);
                Request.AddParameter("RetornarQr", RetornarQr);

                RestResponse<ObtenerDocumentoResponseDto> Response = proxy.Execute<ObtenerDocumentoResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    // On failure the error text is stored in UrlValidacion, so that field holds a
                    // message rather than a URL whenever the call did not return 200.
                    return new ObtenerDocumentoResponseDto { UrlValidacion = Response.Content };
                }
            }
            catch (Exception ex)
            {
                return new ObtenerDocumentoResponseDto { UrlValidacion = ex.Message };
            }
        }

        /// <summary>
        /// Awaitable twin of ObtenerDocumento, sending the same query parameters and mapping
        /// failures the same way.
        /// </summary>
        public async Task<ObtenerDocumentoResponseDto> ObtenerDocumentoAsync(Guid EmpresaId, string CSV, bool RetornaUrl, string RetornarQr)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/obtenerdocumento", Method.Get);

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("CSV", CSV);
                Request.AddParameter("RetornaUrl", RetornaUrl);
                Request.AddParameter("RetornarQr", RetornarQr);

                RestResponse<ObtenerDocumentoResponseDto> Response = await proxy.ExecuteAsync<ObtenerDocumentoResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new ObtenerDocumentoResponseDto { UrlValidacion = Response.Content };
                }
            }
            catch (Exception ex)
            {

                return new ObtenerDocumentoResponseDto { UrlValidacion = ex.Message };
            }
        }

        /// <summary>
        /// Reads one page of log entries between two UTC instants for a company. The dates are sent
        /// as query parameters in whatever string form RestSharp produces for a DateTime.
        /// </summary>
        public ConsultarLogResponseDto ConsultarLog(Guid EmpresaId, DateTime FehcaDesdeUTC, DateTime FechaHastaUTC, int Pagina)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/consultarlog", Method.Get);

                Request.AddParameter("EmpresaId", EmpresaId);
                // The query parameter names must stay spelled exactly as here, because they are
                // the keys the server receives.
                Request.AddParameter("FehcaDesdeUTC", FehcaDesdeUTC);
                Request.AddParameter("FechaHastaUTC", FechaHastaUTC);
                Request.AddParameter("Pagina", Pagina);

                RestResponse<ConsultarLogResponseDto> Response = proxy.Execute<ConsultarLogResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    // Failure returns a DTO with no properties set and drops the status and body,
                    // so an error reaches the caller looking just like a DTO with nothing set.
                    return new ConsultarLogResponseDto { };
                }
            }
            catch (Exception)
            {

                return new ConsultarLogResponseDto { };
            }
        }

        /// <summary>
        /// Awaitable twin of ConsultarLog, with the same parameters and the same empty-DTO result
        /// on any failure.
        /// </summary>
        public async Task<ConsultarLogResponseDto> ConsultarLogAsync(Guid EmpresaId, DateTime FehcaDesdeUTC, DateTime FechaHastaUTC, int Pagina)
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/consultarlog", Method.Get);

                Request.AddParameter("EmpresaId", EmpresaId);
                Request.AddParameter("FehcaDesdeUTC", FehcaDesdeUTC);
                Request.AddParameter("FechaHastaUTC", FechaHastaUTC);
                Request.AddParameter("Pagina", Pagina);

                RestResponse<ConsultarLogResponseDto> Response = await proxy.ExecuteAsync<ConsultarLogResponseDto>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return new ConsultarLogResponseDto { };
                }
            }
            catch (Exception)
            {

                return new ConsultarLogResponseDto { };
            }
        }



        /// <summary>
        /// Fetches a catalogue list from the lista/tipodocumento path. It returns null on any
        /// failure, so callers must check for null before iterating.
        /// </summary>
        public List<VeriFactuResponseDto> GetTiposDocumento()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/tipodocumento", Method.Get);

                // The body is deserialized as a JSON array of VeriFactuResponseDto; on a 200
                // response the list can still be null if the body has a different shape.
                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    // Null here, rather than an empty list, separates "call failed" from "server
                    // returned no entries".
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetTiposDocumento, which also returns null on any failure.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetTiposDocumentoAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/tipodocumento", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Same pattern as GetTiposDocumento for the lista/claveregimen path: the list on HTTP 200,
        /// otherwise null.
        /// </summary>
        public List<VeriFactuResponseDto> GetClavesRegimen()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/claveregimen", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetClavesRegimen, which also returns null on failure.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetClavesRegimenAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/claveregimen", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Same catalogue pattern for the lista/clasetasa path; null signals failure.
        /// </summary>
        public List<VeriFactuResponseDto> GetClasesTasa()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/clasetasa", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetClasesTasa, which also returns null on failure.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetClasesTasaAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/clasetasa", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }


        /// <summary>
        /// Same catalogue pattern for the lista/impuesto path; null signals failure.
        /// </summary>
        public List<VeriFactuResponseDto> GetImpuestos()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/impuesto", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetImpuestos, which also returns null on failure.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetImpuestosAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/impuesto", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Same catalogue pattern for the lista/calificacionoperacion path; null signals failure.
        /// </summary>
        public List<VeriFactuResponseDto> GetCalificacionesOperacion()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/calificacionoperacion", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetCalificacionesOperacion, which also returns null on failure.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetCalificacionesOperacionAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/calificacionoperacion", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }


        /// <summary>
        /// Same catalogue pattern for the lista/causaexencion path; null signals failure.
        /// </summary>
        public List<VeriFactuResponseDto> GetCausasExencion()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/causaexencion", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = proxy.Execute<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

        /// <summary>
        /// Awaitable twin of GetCausasExencion. As with every lookup here, it returns null when the
        /// status is not 200 or an exception is thrown.
        /// </summary>
        public async Task<List<VeriFactuResponseDto>> GetCausasExencionAsync()
        {
            try
            {
                RestRequest Request = new RestRequest(OASGlobal.UrlTestVeriFactu + "/verifactu/lista/causaexencion", Method.Get);

                RestResponse<List<VeriFactuResponseDto>> Response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(Request);

                if (Response.StatusCode == HttpStatusCode.OK)
                {
                    return Response.Data;
                }
                else
                {
                    return null;
                }
            }
            catch (Exception)
            {

                return null;
            }
        }

    }
}
