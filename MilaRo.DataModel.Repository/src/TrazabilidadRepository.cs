/*
 * Queries document traceability over REST without the generic repository base. Each public method
 * builds a GET or POST under the URL prefix given to the constructor and runs it synchronously. On
 * a successful 200 reply it returns the typed data, turning a null list body into an empty list.
 * Any other reply goes to TratarResponse, which always throws, so callers see an exception rather
 * than false or an empty list.
 */
using System.Collections.Generic;
using MilaRo.RepositoryV2;
using RestSharp;
using BelteFen;
using System.Net;
using System.Reflection;
using System;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
	public class TrazabilidadRepository : ITrazabilidadRepository
    {
		/// <summary>
		/// The client and the URL prefix are set once in the constructor, and every request path
		/// starts with UrlPart.
		/// </summary>
		protected readonly RestClient Proxy;
		protected readonly string UrlPart;

		/// <summary>
		/// Lower-case alias for Proxy, so the method bodies call proxy.Execute as the other
		/// repositories do.
		/// </summary>
		private RestClient proxy { get { return Proxy; } }

		public TrazabilidadRepository(RestClient proxy, string url)
		{
			Proxy = proxy;
			UrlPart = url;
		}

		/// <summary>
		/// Turns a failed response into an exception and never returns normally. The body is read
		/// as an ErrorResponse with case-insensitive property names, and its title and detail go
		/// into the message. If that yields null, the raw content is used instead. A null or
		/// non-JSON body makes the deserializer itself throw. The procedure name is taken inside
		/// this method, so it reads TratarResponse.
		/// </summary>
		private void TratarResponse(RestSharp.RestResponse response)
        {
			var error = JsonSerializer.Deserialize<BelteFen.ErrorResponse>(response.Content, new JsonSerializerOptions
			{
				PropertyNameCaseInsensitive = true
			});

			if (error != null)
			{
				throw new System.Exception($"Error en el procedimiento {MethodBase.GetCurrentMethod().Name}:{System.Environment.NewLine}Error {error.title} - {error.detail}");
			}
			else
			{
				throw new System.Exception($"Error en el procedimiento del controlador: {MethodBase.GetCurrentMethod().Name}:{System.Environment.NewLine}Error:{System.Environment.NewLine}{response.Content}");
			}
		}

		/// <summary>
		/// numero goes in the path and tipo and serie in the query, so tipo "A", serie "B" and
		/// numero 42 request {UrlPart}/EXISTS_DOCUMENTO/42?tipo=A&amp;serie=B.
		/// </summary>
		public bool EXISTS_DOCUMENTO(string tipo, string serie, long numero)
        {
			var request = new RestSharp.RestRequest($"{UrlPart}/EXISTS_DOCUMENTO/{numero}", RestSharp.Method.Get);
			request.AddQueryParameter("tipo", tipo);
			request.AddQueryParameter("serie", serie);
			var response = proxy.Execute<bool>(request);

			// Requires a 200 exactly; any other success code still goes to TratarResponse.
			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data;
			}
			else
            {
				TratarResponse(response);
				// Not reached, because TratarResponse throws first.
				return false;
			}
		}

		public List<LineaDocumentoDTO> LINEAS_DOCUMENTO(string tipo, string serie, long numero)
        {
			var request = new RestRequest($"{UrlPart}/LINEAS_DOCUMENTO/{numero}", RestSharp.Method.Get);
			request.AddQueryParameter("tipo", tipo);
			request.AddQueryParameter("serie", serie);
			var response = proxy.Execute<List<LineaDocumentoDTO>>(request);

			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data ?? new List<LineaDocumentoDTO>();
			}
			else
            {
				TratarResponse(response);
				return new List<LineaDocumentoDTO>();
			}
		}

		public List<LineaDocumentoDTO> DOCUMENTOS_ASOCIADOS(string tipo, string serie, long numero)
        {
			var request = new RestRequest($"{UrlPart}/DOCUMENTOS_ASOCIADOS/{numero}", RestSharp.Method.Get);
			request.AddQueryParameter("tipo", tipo);
			request.AddQueryParameter("serie", serie);
			var response = proxy.Execute<List<LineaDocumentoDTO>>(request);

			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data ?? new List<LineaDocumentoDTO>();
			}
			else
            {
				TratarResponse(response);
				return new List<LineaDocumentoDTO>();
			}
		}

		public List<LineaDocumentoDTO> DOCUMENTOS_POR_LOTE(string lote)
        {
			// Only the lot code is sent, as a query parameter, with no type or series to narrow
			// the search.
			var request = new RestRequest($"{UrlPart}/DOCUMENTOS_POR_LOTE", RestSharp.Method.Get);
			request.AddQueryParameter("lote", lote);
			var response = proxy.Execute<List<LineaDocumentoDTO>>(request);

			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data ?? new List<LineaDocumentoDTO>();
			}
			else
            {
				TratarResponse(response);
				return new List<LineaDocumentoDTO>();
			}
		}

		public List<LineaDocumentoDTO> DOCUMENTOS_POR_PERSONA(string tipo, string persona, byte estado)
        {
			var request = new RestRequest($"{UrlPart}/DOCUMENTOS_POR_PERSONA", RestSharp.Method.Post);
			// This query is sent as a POST with a JSON body: tipo fills SerieTipoDoc and estado
			// passes through as a byte.
			request.AddJsonBody(new TrazabilidadConsultaDto()
			{
				SerieTipoDoc = tipo,
				Persona = persona,
				Estado = estado
			});
			var response = proxy.Execute<List<LineaDocumentoDTO>>(request);

			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data ?? new List<LineaDocumentoDTO>();
			}
			else
            {
				TratarResponse(response);
				return new List<LineaDocumentoDTO>();
			}
		}

		public List<SerieNumeroRespDto> BUSCAR_POR_SU_REFERENCIA(string tipo, string suRef)
        {
			var request = new RestRequest($"{UrlPart}/BUSCAR_POR_SU_REFERENCIA", RestSharp.Method.Get);
			// Both tipo and suRef go in the query string, and the result items are
			// SerieNumeroRespDto rather than document lines.
			request.AddQueryParameter("tipo", tipo);
			request.AddQueryParameter("suRef", suRef);
			var response = proxy.Execute<List<SerieNumeroRespDto>>(request);

			if (response.IsSuccessful && response.StatusCode == HttpStatusCode.OK)
            {
				return response.Data ?? new List<SerieNumeroRespDto>();
			}
			else
            {
				TratarResponse(response);
				return new List<SerieNumeroRespDto>();
			}
		}
	}
}
