/*
 * Asks the server to process electronic documentation through one endpoint per kind, each taking a
 * list of conditions or, for CertificadosRetenciones, a single condition. Every operation goes
 * through Post, which sends the conditions as JSON to DocumentacionElectronica followed by the
 * operation name, with a three-minute timeout. Post wraps the outcome in an ApiResp holding the
 * returned info list. A failed call is not raised as an exception here. It comes back with Error
 * set and one literal, whose text MensajeError takes from the server's body when it can.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class DocumentacionElectronicaRepository : IDocumentacionElectronicaRepository
    {
        /// <summary>
        /// Prefix of every route built in Post.
        /// </summary>
        private const string UrlPart = "DocumentacionElectronica";
        private readonly RestClient proxy;
        // Límite de tiempo propio de estas llamadas: procesar cada grupo de documentos
        // puede tardar más que una llamada normal al servidor.
        private static readonly TimeSpan Timeout = TimeSpan.FromMinutes(3);

        public DocumentacionElectronicaRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> Facturas(List<FacturacionCondicion> condiciones)
        {
            return Post("Facturas", condiciones);
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> Liquidaciones(List<CosechasCondicion> condiciones)
        {
            return Post("Liquidaciones", condiciones);
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> PagosCuenta(List<CosechasCondicion> condiciones)
        {
            return Post("PagosCuenta", condiciones);
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> AvisosSocios(List<CosechasCondicion> condiciones)
        {
            return Post("AvisosSocios", condiciones);
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> AvisosSociosWeb(List<CosechasCondicion> condiciones)
        {
            return Post("AvisosSociosWeb", condiciones);
        }

        public ApiResp<List<DocumentacionElectronicaInfo>> CertificadosRetenciones(FacturacionCondicion condicion)
        {
            return Post("CertificadosRetenciones", condicion);
        }

        private ApiResp<List<DocumentacionElectronicaInfo>> Post(string metodo, object cuerpo)
        {
            // In the initializer, the left Timeout is the request property and the right one is
            // the static three-minute field.
            var request = new RestRequest(UrlPart + "/" + metodo, Method.Post)
            {
                Timeout = Timeout
            };
            request.AddJsonBody(cuerpo);

            var response = proxy.Execute<List<DocumentacionElectronicaInfo>>(request);
            // Success needs both a 200 and a readable list; a 200 with an unreadable body falls to
            // the error branch.
            if (response.StatusCode == HttpStatusCode.OK && response.Data != null)
            {
                // An empty list from the server still counts as a success.
                return new ApiResp<List<DocumentacionElectronicaInfo>> { Error = false, Value = response.Data };
            }

            // El mensaje del servidor viaja en el cuerpo del error.
            return new ApiResp<List<DocumentacionElectronicaInfo>>
            {
                Error = true,
                LiteralList = new List<Literal>
                {
                    new Literal { LiteralMessage = MensajeError(response), Type = TypeLiteralEnum.Error }
                }
            };
        }

        private static string MensajeError(RestResponse response)
        {
            if (!string.IsNullOrEmpty(response.Content))
            {
                try
                {
                    // Error bodies are read as a plain ApiResp with case-insensitive names, so
                    // property names match regardless of their case in the JSON.
                    var api = System.Text.Json.JsonSerializer.Deserialize<ApiResp>(response.Content, new System.Text.Json.JsonSerializerOptions { PropertyNameCaseInsensitive = true });
                    // Only the first literal is used, and a null at any step gives null.
                    var literal = api?.LiteralList?.FirstOrDefault()?.LiteralMessage;
                    if (!string.IsNullOrEmpty(literal))
                    {
                        return literal;
                    }
                }
                catch (System.Text.Json.JsonException)
                {
                    // El cuerpo no era un ApiResp: cae al mensaje técnico.
                }
            }

            // Fallback order is the transport error, then the raw body, then a status text such as
            // Error 500 del servidor. A non-empty body whose first literal is empty also ends here
            // and, without a transport error, is returned raw.
            return response.ErrorMessage ?? response.Content ?? $"Error {(int)response.StatusCode} del servidor";
        }
    }
}
