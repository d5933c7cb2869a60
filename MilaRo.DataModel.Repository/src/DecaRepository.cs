/*
 * Client for the server's Deca endpoints, built on the Repository base class, whose Proxy and
 * UrlPart it reuses for every request path. It checks whether the service is active, submits
 * documents of several kinds for checking, reads the state and detail of a record, downloads PDFs,
 * edits, re-uploads or cancels a record, and runs filtered searches. A non-200 reply is not turned
 * into an exception. Checks and searches fall back to empty objects, reads and downloads return
 * null, and actions return an ApiResp marked as an error. The private helpers Post and Ejecuta
 * hold the first and last of these conventions.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;
using System;
namespace MilaRo.DataModel.Repository
{
    public class DecaRepository : Repository<V_DecaDto>, IDecaRepository
    {
        public DecaRepository(RestClient proxy) : base(proxy, "Deca")
        {
        }

        /// <summary>
        /// Lower-case alias of the base class's Proxy, used by every request below.
        /// </summary>
        private RestClient proxy
        {
            get { return Proxy; }
        }

        /// <summary>Consulta al servidor si está activo.</summary>
        public bool Activo()
        {
            var request = new RestRequest(UrlPart + "/Activo", Method.Get);
            var response = proxy.Execute<bool>(request);
            // Only a 200 reply whose body reads as true counts as active; any other status, or a
            // false body, gives false.
            return response.StatusCode == HttpStatusCode.OK && response.Data;
        }

        public DecaComprobacionDto ComprobarAlbaranVenta(DocDto doc)
        {
            // Post returns null on any non-200 status, so a failed check and an empty reply both
            // reach the caller as a new, empty DecaComprobacionDto.
            return Post<DecaComprobacionDto>("ComprobarAlbaranVenta", doc) ?? new DecaComprobacionDto();
        }

        public DecaComprobacionDto ComprobarPedidoCompra(DocDto doc)
        {
            return Post<DecaComprobacionDto>("ComprobarPedidoCompra", doc) ?? new DecaComprobacionDto();
        }

        public DecaComprobacionDto ComprobarAlbaranCompra(DocDto doc)
        {
            return Post<DecaComprobacionDto>("ComprobarAlbaranCompra", doc) ?? new DecaComprobacionDto();
        }

        public DecaComprobacionDto ComprobarBascula(ObjBasculaDto obj, bool generarDeca)
        {
            const string metodo = "ComprobarBascula";
            // Unlike the other checks, the body wraps the object together with the generarDeca
            // flag rather than sending the object alone.
            var body = new DecaComprobarBasculaRequest { Obj = obj, Generar_deca = generarDeca };
            return Post<DecaComprobacionDto>(metodo, body) ?? new DecaComprobacionDto();
        }

        public DecaComprobacionDto ComprobarSalidaBascula(BasculaDoc doc)
        {
            return Post<DecaComprobacionDto>("ComprobarSalidaBascula", doc) ?? new DecaComprobacionDto();
        }

        public DecaComprobacionDto ComprobarTraspaso(TraspasoDoc doc)
        {
            return Post<DecaComprobacionDto>("ComprobarTraspaso", doc) ?? new DecaComprobacionDto();
        }

        public DecaEstadoDto Estado(string serieTipoDoc, string serie, long numero)
        {
            var request = new RestRequest(UrlPart + "/Estado", Method.Get);
            request.AddQueryParameter("serieTipoDoc", serieTipoDoc);
            // A null series is sent as an empty value, so the parameter is always present.
            request.AddQueryParameter("serie", serie ?? "");
            request.AddQueryParameter("numero", numero.ToString());
            var response = proxy.Execute<DecaEstadoDto>(request);
            // Any non-200 status yields null, so callers must test for null before using the
            // state.
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public DecaDetalleDto Detalle(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/{id}", Method.Get);
            var response = proxy.Execute<DecaDetalleDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public byte[] DescargarPdf(Guid id)
        {
            // Generar el PDF puede tardar más que el tiempo por defecto.
            var request = new RestRequest($"{UrlPart}/{id}/Pdf", Method.Get)
            {
                Timeout = TimeSpan.FromMinutes(2)
            };
            // The untyped Execute keeps the PDF as raw bytes; a non-200 status yields null rather
            // than the error body.
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.RawBytes;
        }

        public byte[] DescargarPdfVarios(List<Guid> ids)
        {
            var request = new RestRequest(UrlPart + "/PdfVarios", Method.Post)
            {
                Timeout = TimeSpan.FromMinutes(5)
            };
            // The ids go as a JSON array in the body, and the five-minute timeout allows for the
            // larger request.
            request.AddJsonBody(ids);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.RawBytes;
        }

        public ApiResp ModificarPropios(Guid id, DecaEdicionDto edicion)
        {
            var request = new RestRequest($"{UrlPart}/{id}/ModificarPropios", Method.Post);
            // A null edit still sends an empty DecaEdicionDto body.
            request.AddJsonBody(edicion ?? new DecaEdicionDto());
            return Ejecuta(request);
        }

        public ApiResp ReintentarSubida(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/{id}/ReintentarSubida", Method.Post)
            {
                // La subida puede tardar más que el tiempo por defecto.
                Timeout = TimeSpan.FromMinutes(2)
            };
            return Ejecuta(request);
        }

        public ApiResp Anular(Guid id, string motivo)
        {
            var request = new RestRequest($"{UrlPart}/{id}/Anular", Method.Post);
            // The reason is sent only when it has visible text; a blank or null reason leaves the
            // parameter out.
            if (!string.IsNullOrWhiteSpace(motivo))
            {
                request.AddQueryParameter("motivo", motivo);
            }
            return Ejecuta(request);
        }

        public List<V_DecaDto> Consulta(DecaConsultaFiltroDto filtro)
        {
            // A null filter is sent as an empty filter, and a failed call returns an empty list.
            return Post<List<V_DecaDto>>("Consulta", filtro ?? new DecaConsultaFiltroDto()) ?? new List<V_DecaDto>();
        }

        /// <summary>
        /// Shared by the checks and Consulta; the class constraint lets it return null on failure.
        /// </summary>
        private T Post<T>(string metodo, object cuerpo) where T : class
        {
            var request = new RestRequest(UrlPart + "/" + metodo, Method.Post);
            request.AddJsonBody(cuerpo);
            var response = proxy.Execute<T>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        private ApiResp Ejecuta(RestRequest request)
        {
            var response = proxy.Execute<ApiResp>(request);
            // A 200 whose body cannot be read as ApiResp is treated as an error too.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                // The failure becomes a single error literal carrying the transport error message
                // or, when there is none, the raw response body.
                return new ApiResp
                {
                    Error = true,
                    LiteralList = new List<Literal>
                    {
                        new Literal { LiteralMessage = response.ErrorMessage ?? response.Content, Type = TypeLiteralEnum.Error }
                    }
                };
            }
            return response.Data;
        }
    }
}
