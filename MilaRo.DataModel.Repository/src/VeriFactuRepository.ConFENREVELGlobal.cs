/*
 * Wraps a VeriFactu web API behind one repository. Each operation builds a RestSharp request for a
 * path under FENREVELGlobal.UrlTestVeriFactu, runs it on the injected RestClient and maps the
 * reply to a result object. Every operation comes as a blocking method plus an awaitable twin; the
 * two build the same request and differ only in Execute versus ExecuteAsync. None of the endpoint
 * methods lets an exception escape: transport errors, file-read errors and non-success replies
 * become fields of the returned object, or null for the catalogue lists. The only shared state is
 * the client given to the constructor, so no call order is needed beyond constructing the
 * repository.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
	/// <summary>
	/// The class keeps no per-call state. Each method creates its own RestRequest and only reads
	/// the shared client.
	/// </summary>
	public class VeriFactuRepository : IVeriFactuRepository
	{

		/// <summary>
		/// Client that sends every request. It is set once by the constructor and, being readonly,
		/// is never reassigned; it is protected so derived types can reach it.
		/// </summary>
		protected readonly RestClient Proxy;

		/// <summary>
		/// Read-only alias returning Proxy; every endpoint method calls the client through this
		/// name.
		/// </summary>
		private RestClient proxy
		{
			get
			{
				return Proxy;
			}
		}
		/// <summary>
		/// Stores the client without checking it. If null is passed, each endpoint call throws a
		/// NullReferenceException inside its try block and so returns that method's failure result
		/// instead of throwing.
		/// </summary>
		public VeriFactuRepository(RestClient proxy)
		{
			Proxy = proxy;
		}

		//Inicio Métodos sincronos y asincronos para consumo proxy Web Api Verifactu
		public PingResultadoDto PingApi()
		{
			// The try block covers both building and executing the request, so any exception
			// raised there becomes a PingResultadoDto whose Mensaje is the exception text and
			// whose FechaUTC is null.
			try
			{
				// Every endpoint path is appended to FENREVELGlobal.UrlTestVeriFactu. Changing that
				// one value moves every call in this class to another host.
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/ping");
				RestResponse<PingResultadoDto> response = proxy.Execute<PingResultadoDto>(request);
				// Only status 200 counts as success; any other code, including 201 or 204, takes
				// the fallback below. On 200 the deserialized Data is returned as is, and it can
				// be null if the body did not map to the type.
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// Failure text is the status name, " - ", then the body. For example, a 404 with
				// body "x" gives "NotFound - x", and a reply with no HTTP status at all gives "0 -
				// " followed by whatever content is present.
				return new PingResultadoDto() { Mensaje = response.StatusCode.ToString() + " - " + response.Content, FechaUTC = null };

			}
			catch (Exception e)
			{
				return new PingResultadoDto() { Mensaje = e.Message, FechaUTC = null };
			}
		}
		/// <summary>
		/// Awaitable twin of PingApi with the same path and the same three outcomes. Exceptions
		/// raised during the await are caught by the same try block, so the task completes with a
		/// result instead of faulting.
		/// </summary>
		public async Task<PingResultadoDto> PingApiAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/ping");
				RestResponse<PingResultadoDto> response = await proxy.ExecuteAsync<PingResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new PingResultadoDto() { Mensaje = response.StatusCode.ToString() + " - " + response.Content, FechaUTC = null };

			}
			catch (Exception e)
			{
				return new PingResultadoDto() { Mensaje = e.Message, FechaUTC = null };
			}
		}

		/// <summary>
		/// On failure Version is null and Entorno carries the response body or the exception
		/// message. Test Version before treating Entorno as a server value.
		/// </summary>
		public VersionResultadoDto VersionApi()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/version");
				RestResponse<VersionResultadoDto> response = proxy.Execute<VersionResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new VersionResultadoDto() { Version = null, Entorno = response.Content };

			}
			catch (Exception e)
			{
				return new VersionResultadoDto() { Version = null, Entorno = e.Message };
			}
		}
		/// <summary>
		/// Same request and result mapping as VersionApi, run through ExecuteAsync.
		/// </summary>
		public async Task<VersionResultadoDto> VersionApiAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/version");
				RestResponse<VersionResultadoDto> response = await proxy.ExecuteAsync<VersionResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new VersionResultadoDto() { Version = null, Entorno = response.Content };

			}
			catch (Exception e)
			{
				return new VersionResultadoDto() { Version = null, Entorno = e.Message };
			}
		}

		/// <summary>
		/// A 200 reply returns whatever Estado the server sent. Any failure sets Estado to false
		/// and puts the body or exception message into Version.
		/// </summary>
		public SaludResultadoDto SaludApi()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/salud");
				RestResponse<SaludResultadoDto> response = proxy.Execute<SaludResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new SaludResultadoDto() { Estado = false, Version = response.Content };

			}
			catch (Exception e)
			{
				return new SaludResultadoDto() { Estado = false, Version = e.Message };
			}
		}
		/// <summary>
		/// Async form of SaludApi with identical request and failure mapping.
		/// </summary>
		public async Task<SaludResultadoDto> SaludApiAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/test/salud");
				RestResponse<SaludResultadoDto> response = await proxy.ExecuteAsync<SaludResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new SaludResultadoDto() { Estado = false, Version = response.Content };

			}
			catch (Exception e)
			{
				return new SaludResultadoDto() { Estado = false, Version = e.Message };
			}
		}

		/// <summary>
		/// Nombre and CIF are added as plain parameters of a POST with no JSON body or file. The
		/// names are the literal keys sent, so renaming them changes the request.
		/// </summary>
		public RegistrarEmpresaResultadoDto RegistraEmpresa(string Nombre, string cif)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/registrar", Method.Post);
				request.AddParameter("Nombre", Nombre);
				request.AddParameter("CIF", cif);
				RestResponse<RegistrarEmpresaResultadoDto> response = proxy.Execute<RegistrarEmpresaResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// Non-200 replies and exceptions both return ok = false, with error holding the
				// raw body or the exception message. On 200 the server's own object is returned
				// unchanged.
				return new RegistrarEmpresaResultadoDto() { ok = false, error = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarEmpresaResultadoDto() { ok = false, error = e.Message };
			}
		}

		/// <summary>
		/// Async twin of RegistraEmpresa that builds the same POST.
		/// </summary>
		public async Task<RegistrarEmpresaResultadoDto> RegistraEmpresaAsync(string Nombre, string cif)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/registrar", Method.Post);
				request.AddParameter("Nombre", Nombre);
				request.AddParameter("CIF", cif);
				RestResponse<RegistrarEmpresaResultadoDto> response = await proxy.ExecuteAsync<RegistrarEmpresaResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new RegistrarEmpresaResultadoDto() { ok = false, error = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarEmpresaResultadoDto() { ok = false, error = e.Message };
			}
		}

		/// <summary>
		/// Unlike the typed calls, this uses untyped Execute and tests IsSuccessful. IsSuccessful
		/// is true for any 2xx status with a completed transport, so a 204 counts as success here
		/// but would not in the methods that compare against 200.
		/// </summary>
		public ApiResp EliminarEmpresa(Guid EmpresaId)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/eliminar", Method.Delete);
				request.AddParameter("EmpresaId", EmpresaId);
				var response = proxy.Execute(request);

				// Success passes false as the first ApiResp argument with the body as text. Both
				// failure paths pass true and prefix "Some Error Occured ". For example, a 404
				// with an empty body and description "Not Found" yields "Some Error Occured  - Not
				// Found".
				if (response.IsSuccessful)
					return new ApiResp(false, response.Content);

				else
					return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
			}
			catch (Exception e)
			{
				// An exception, including one caused by a null client, produces the same true flag
				// with the exception message after the prefix.
				return new ApiResp(true, "Some Error Occured " + e.Message);
			}
		}

		/// <summary>
		/// Async twin of EliminarEmpresa with the same IsSuccessful rule and message format.
		/// </summary>
		public async Task<ApiResp> EliminarEmpresaAsync(Guid EmpresaId)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/eliminar", Method.Delete);
				request.AddParameter("EmpresaId", EmpresaId);
				var response = await proxy.ExecuteAsync(request);

				if (response.IsSuccessful)
					return new ApiResp(false, response.Content);

				else
					return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
			}
			catch (Exception e)
			{
				return new ApiResp(true, "Some Error Occured " + e.Message);
			}
		}

		/// <summary>
		/// Sends the company id, certificate name, password and certificate file together in one
		/// POST.
		/// </summary>
		public RegistrarCertificadoResultadoDto RegistraCertificado(Guid EmpresaId, string Nombre, string Password, string PathCertificado)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/certificado/registrar", Method.Post);
				// Forces a multipart/form-data body so the text fields and the file part travel in
				// the same body.
				request.AlwaysMultipartFormData = true;
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("Nombre", Nombre);
				request.AddParameter("Password", Password);
				// The whole file is read into memory before anything is sent. A missing or
				// unreadable path throws here and is caught below, returning ok = false with the
				// IO message, and no request goes out.
				var content = File.ReadAllBytes(PathCertificado);
				// The file part is named Certificado and carries only the file name of
				// PathCertificado, not its directory.
				request.AddFile("Certificado", content, Path.GetFileName(PathCertificado), "application/pdf");
				RestResponse<RegistrarCertificadoResultadoDto> response = proxy.Execute<RegistrarCertificadoResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new RegistrarCertificadoResultadoDto() { ok = false, error = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarCertificadoResultadoDto() { ok = false, error = e.Message };
			}
		}

		/// <summary>
		/// Async twin of RegistraCertificado. File.ReadAllBytes is still synchronous, so the file
		/// is read on the calling thread before the first await.
		/// </summary>
		public async Task<RegistrarCertificadoResultadoDto> RegistraCertificadoAsync(Guid EmpresaId, string Nombre, string Password, string PathCertificado)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/certificado/registrar", Method.Post);
				request.AlwaysMultipartFormData = true;
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("Nombre", Nombre);
				request.AddParameter("Password", Password);
				var content = File.ReadAllBytes(PathCertificado);
				request.AddFile("Certificado", content, Path.GetFileName(PathCertificado), "application/pdf");
				RestResponse<RegistrarCertificadoResultadoDto> response = await proxy.ExecuteAsync<RegistrarCertificadoResultadoDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new RegistrarCertificadoResultadoDto() { ok = false, error = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarCertificadoResultadoDto() { ok = false, error = e.Message };
			}
		}

		/// <summary>
		/// Identifies the certificate by EmpresaId plus Nombre. Result mapping follows
		/// EliminarEmpresa, with IsSuccessful deciding the flag.
		/// </summary>
		public ApiResp EliminarCertificado(Guid EmpresaId, string nombre)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/certificado/eliminar", Method.Delete);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("Nombre", nombre);
				RestResponse response = proxy.Execute(request);

				if (response.IsSuccessful)
					return new ApiResp(false, response.Content);

				else
					return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
			}
			catch (Exception e)
			{
				return new ApiResp(true, "Some Error Occured " + e.Message);
			}
		}

		/// <summary>
		/// Async twin of EliminarCertificado with the same request and mapping.
		/// </summary>
		public async Task<ApiResp> EliminarCertificadoAsync(Guid EmpresaId, string nombre)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/empresa/certificado/eliminar", Method.Delete);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("Nombre", nombre);
				var response = await proxy.ExecuteAsync(request);

				if (response.IsSuccessful)
					return new ApiResp(false, response.Content);

				else
					return new ApiResp(true, "Some Error Occured " + response.Content + " - " + response.StatusDescription);
			}
			catch (Exception e)
			{
				return new ApiResp(true, "Some Error Occured " + e.Message);
			}
		}

		/// <summary>
		/// Serializes the whole dto as the JSON request body; the reply is accepted only on status
		/// 200.
		/// </summary>
		public RegistrarVerifactuSuccessResponseDto RegistraDocumento(RegistrarVerifactuDto dto)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);
				request.AddJsonBody(dto);
				RestResponse<RegistrarVerifactuSuccessResponseDto> response = proxy.Execute<RegistrarVerifactuSuccessResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// On failure the body or exception message goes into Estado and every other field
				// keeps its default, so Estado is the only field with content after an error.
				return new RegistrarVerifactuSuccessResponseDto() { Estado = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarVerifactuSuccessResponseDto() { Estado = e.Message };
			}
		}

		/// <summary>
		/// Async twin of RegistraDocumento with the same JSON body and mapping.
		/// </summary>
		public async Task<RegistrarVerifactuSuccessResponseDto> RegistraDocumentoAsync(RegistrarVerifactuDto dto)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/registrardocumento", Method.Post);
				request.AddJsonBody(dto);
				RestResponse<RegistrarVerifactuSuccessResponseDto> response = await proxy.ExecuteAsync<RegistrarVerifactuSuccessResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new RegistrarVerifactuSuccessResponseDto() { Estado = response.Content };
			}
			catch (Exception e)
			{
				return new RegistrarVerifactuSuccessResponseDto() { Estado = e.Message };
			}
		}

		/// <summary>
		/// This is a GET, so RestSharp sends all four values as query-string parameters, each
		/// converted to text.
		/// </summary>
		public ObtenerDocumentoResponseDto ObtenerDocumento(Guid EmpresaId, string CSV, bool RetornaUrl, string RetornarQr)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/obtenerdocumento", Method.Get);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("CSV", CSV);
				request.AddParameter("RetornaUrl", RetornaUrl);
				request.AddParameter("RetornarQr", RetornarQr);
				RestResponse<ObtenerDocumentoResponseDto> response = proxy.Execute<ObtenerDocumentoResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// Error text is placed in UrlValidacion, so that field holds either a URL from the
				// server or an error message, and the other fields stay at their defaults.
				return new ObtenerDocumentoResponseDto() { UrlValidacion = response.Content };
			}
			catch (Exception e)
			{
				return new ObtenerDocumentoResponseDto() { UrlValidacion = e.Message };
			}
		}

		/// <summary>
		/// Async twin of ObtenerDocumento with the same query parameters and mapping.
		/// </summary>
		public async Task<ObtenerDocumentoResponseDto> ObtenerDocumentoAsync(Guid EmpresaId, string CSV, bool RetornaUrl, string RetornarQr)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/obtenerdocumento", Method.Get);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("CSV", CSV);
				request.AddParameter("RetornaUrl", RetornaUrl);
				request.AddParameter("RetornarQr", RetornarQr);
				RestResponse<ObtenerDocumentoResponseDto> response = await proxy.ExecuteAsync<ObtenerDocumentoResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new ObtenerDocumentoResponseDto() { UrlValidacion = response.Content };
			}
			catch (Exception e)
			{
				return new ObtenerDocumentoResponseDto() { UrlValidacion = e.Message };
			}
		}

		/// <summary>
		/// Asks for one page of the log between two instants, sent as query parameters together
		/// with the page number. The key FehcaDesdeUTC is sent exactly as spelled here.
		/// </summary>
		public ConsultarLogResponseDto ConsultarLog(Guid EmpresaId, DateTime FehcaDesdeUTC, DateTime FechaHastaUTC, int Pagina)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/consultarlog", Method.Get);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("FehcaDesdeUTC", FehcaDesdeUTC);
				request.AddParameter("FechaHastaUTC", FechaHastaUTC);
				request.AddParameter("Pagina", Pagina);
				RestResponse<ConsultarLogResponseDto> response = proxy.Execute<ConsultarLogResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// A non-200 reply returns a freshly constructed dto with no error text, so a
				// caller sees the same object it would get from an unfilled result.
				return new ConsultarLogResponseDto();
			}
			catch (Exception)
			{
				// Exceptions are discarded without their message and map to the same default dto
				// as a non-200 reply.
				return new ConsultarLogResponseDto();
			}
		}

		/// <summary>
		/// Async twin of ConsultarLog with identical parameters and the same default-dto fallback.
		/// </summary>
		public async Task<ConsultarLogResponseDto> ConsultarLogAsync(Guid EmpresaId, DateTime FehcaDesdeUTC, DateTime FechaHastaUTC, int Pagina)
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/consultarlog", Method.Get);
				request.AddParameter("EmpresaId", EmpresaId);
				request.AddParameter("FehcaDesdeUTC", FehcaDesdeUTC);
				request.AddParameter("FechaHastaUTC", FechaHastaUTC);
				request.AddParameter("Pagina", Pagina);
				RestResponse<ConsultarLogResponseDto> response = await proxy.ExecuteAsync<ConsultarLogResponseDto>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return new ConsultarLogResponseDto();
			}
			catch (Exception)
			{
				return new ConsultarLogResponseDto();
			}
		}

		/// <summary>
		/// Fetches a catalogue list as a JSON array of VeriFactuResponseDto; the five other list
		/// methods below differ only in their path.
		/// </summary>
		public List<VeriFactuResponseDto> GetTiposDocumento()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/tipodocumento", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				// Any non-200 reply or exception yields null rather than an empty list. A 200
				// reply whose body did not deserialize can also give null, so callers must check
				// for null before iterating.
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetTiposDocumento; its null results follow the same rules.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetTiposDocumentoAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/tipodocumento", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}

		}


		/// <summary>
		/// Same list pattern and null-on-failure rule, for the claveregimen catalogue.
		/// </summary>
		public List<VeriFactuResponseDto> GetClavesRegimen()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/claveregimen", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetClavesRegimen.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetClavesRegimenAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/claveregimen", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}


		/// <summary>
		/// Same list pattern and null-on-failure rule, for the clasetasa catalogue.
		/// </summary>
		public List<VeriFactuResponseDto> GetClasesTasa()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/clasetasa", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetClasesTasa.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetClasesTasaAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/clasetasa", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Same list pattern and null-on-failure rule, for the impuesto catalogue.
		/// </summary>
		public List<VeriFactuResponseDto> GetImpuestos()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/impuesto", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetImpuestos.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetImpuestosAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/impuesto", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Same list pattern and null-on-failure rule, for the calificacionoperacion catalogue.
		/// </summary>
		public List<VeriFactuResponseDto> GetCalificacionesOperacion()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/calificacionoperacion", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetCalificacionesOperacion.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetCalificacionesOperacionAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/calificacionoperacion", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Same list pattern and null-on-failure rule, for the causaexencion catalogue.
		/// </summary>
		public List<VeriFactuResponseDto> GetCausasExencion()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/causaexencion", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = proxy.Execute<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Async twin of GetCausasExencion; like every list call here, it returns null instead of
		/// throwing.
		/// </summary>
		public async Task<List<VeriFactuResponseDto>> GetCausasExencionAsync()
		{
			try
			{
				var request = new RestRequest(FENREVELGlobal.UrlTestVeriFactu + "/verifactu/lista/causaexencion", Method.Get);
				RestResponse<List<VeriFactuResponseDto>> response = await proxy.ExecuteAsync<List<VeriFactuResponseDto>>(request);
				if (response.StatusCode == HttpStatusCode.OK)
				{
					return response.Data;
				}
				return null;
			}
			catch (Exception)
			{
				return null;
			}
		}


	}
}
