/*
 * Wraps the remote Articulos REST controller: each method builds a RestSharp request under the
 * inherited UrlPart, runs it synchronously through the shared RestClient and maps the HTTP result
 * to a return value. The methods follow different failure rules. The discount and price lookups
 * throw an exception built from the error body. Most list getters return null on any non-200
 * status. The code-based lookups and GetDatosParaDocumento return an empty result instead. The
 * only call between methods is GetPrecioArticuloCliente, which delegates to
 * GetPrecioArticuloClienteTarifa.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class ArticulosRepository : Repository<ArticulosDto>, IArticulosRepository
    {
        /// <summary>
        /// Passes the client and the name "Articulos" to the base class, which supplies the Proxy
        /// and UrlPart used by every method below.
        /// </summary>
        public ArticulosRepository(RestClient proxy) : base(proxy, "Articulos") { }
        private RestClient proxy => Proxy;

        public DescuentosDTO GetDescuentoArticuloCliente(string SerieTipoDocOrigen, string articulo, string cliente, DateTime fecha, TipoTarifaEnum tipoTarifa)
        {
            // A blank article or client returns null without any HTTP call, so callers must handle
            // null as "no discount asked for" rather than as an error.
            if (string.IsNullOrWhiteSpace(articulo) || string.IsNullOrWhiteSpace(cliente))
                return null;

            // The date and tariff type travel in the path, not the query: the date is formatted as
            // year-month-day followed by hours:minutes:seconds with a space between them, and the
            // enum is interpolated with its default string form.
            var restRequest = new RestRequest($"{UrlPart}/GetDescuentoArticuloCliente/{fecha:yyyy-MM-dd HH:mm:ss}/{tipoTarifa}", Method.Get);
            restRequest.AddQueryParameter("SerieTipoDocOrigen", SerieTipoDocOrigen);
            restRequest.AddQueryParameter("articulo", articulo);
            restRequest.AddQueryParameter("cliente", cliente);

            var resp = proxy.Execute<DescuentosDTO>(restRequest);
            // Both checks are needed: any other status, including other 2xx codes, falls through
            // to the error path and throws.
            if (resp.IsSuccessful && resp.StatusCode == HttpStatusCode.OK)
                return resp.Data;

            // The error body is read as a problem-style JSON object with title and detail; a body
            // that is empty or not JSON gives the second message below.
            var ss = OperacionesEspecialesRepository.LeerError(resp.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            // MethodBase.GetCurrentMethod().Name puts this method's own name into the message, so
            // the text identifies which lookup failed.
            if (ss != null)
                throw new Exception($"Error en el procedimiento { System.Reflection.MethodBase.GetCurrentMethod().Name }:{Environment.NewLine}Error {ss.title} - {ss.detail}");

            throw new Exception($"Error en el procedimiento del controlador: { System.Reflection.MethodBase.GetCurrentMethod().Name }:{Environment.NewLine}Error:{Environment.NewLine}{resp.Content}");
        }
        public PrecioTarifa GetPrecioArticuloClienteTarifa(GetPrecioArticuloClienteTarifaDto dtoEnt)
        {
            // dtoEnt itself is dereferenced here, so a null argument raises
            // NullReferenceException, while blank Articulo or Cliente returns null without a call.
            if (string.IsNullOrWhiteSpace(dtoEnt.Articulo) || string.IsNullOrWhiteSpace(dtoEnt.Cliente))
                return null;

            var restRequest = new RestRequest($"{UrlPart}/GetPrecioArticuloClienteTarifa", Method.Post);
            // The whole DTO is serialized as the JSON POST body, so every property it carries
            // reaches the server.
            restRequest.AddJsonBody(dtoEnt);

            var resp = proxy.Execute<PrecioTarifa>(restRequest);
            if (resp.IsSuccessful && resp.StatusCode == HttpStatusCode.OK)
                return resp.Data;

            var ss = OperacionesEspecialesRepository.LeerError(resp.Content, new JsonSerializerOptions() { PropertyNameCaseInsensitive = true });
            if (ss != null)
                throw new Exception($"Error en el procedimiento { System.Reflection.MethodBase.GetCurrentMethod().Name }:{Environment.NewLine}Error {ss.title} - {ss.detail}");

            throw new Exception($"Error en el procedimiento del controlador: { System.Reflection.MethodBase.GetCurrentMethod().Name }:{Environment.NewLine}Error:{Environment.NewLine}{resp.Content}");
        }
        /// <summary>
        /// Reduces the tariff lookup to its price.
        /// </summary>
        public decimal GetPrecioArticuloCliente(GetPrecioArticuloClienteTarifaDto dtoEnt)
        {
            var ss = GetPrecioArticuloClienteTarifa(dtoEnt);
            // Zero comes back both when the inputs are blank and when the response has no data, so
            // it cannot be told apart from a real zero price. HTTP failures still arrive as
            // exceptions from the delegated call.
            return ss?.Precio ?? 0;
        }
        public IEnumerable<ArticulosShortAppDto> GetSelteVelArticulos()
        {
            var restRequest = new RestRequest($"{UrlPart}/ArticulosSelteVel", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(restRequest);
            // Any non-200 status yields null, and a 200 with an undeserializable body also gives
            // null Data. Callers of these list getters must check for null, not for an empty
            // sequence.
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        public IEnumerable<ArticulosDto> GetFitosanitarisRetoVentaA45()
        {
            var restRequest = new RestRequest($"{UrlPart}/FitosanitarisRetoLimVentaA45", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        public IEnumerable<string> GetArtsCartaPortes()
        {
            var restRequest = new RestRequest($"{UrlPart}/GetArtsCartaPortes", Method.Get);
            var resp = proxy.Execute<IEnumerable<string>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        public IEnumerable<string> GetTiposGas()
        {
            var restRequest = new RestRequest($"{UrlPart}/GetTiposGas", Method.Get);
            var resp = proxy.Execute<IEnumerable<string>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        public IEnumerable<string> GetArtsRequierenNumSerie()
        {
            var restRequest = new RestRequest($"{UrlPart}/GetArtsRequierenNumSerie", Method.Get);
            var resp = proxy.Execute<IEnumerable<string>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        public IEnumerable<ArticulosShortAppDto> GetShortArticulos()
        {
            var restRequest = new RestRequest($"{UrlPart}/GetShortArticulos", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }

        /// <summary>
        /// Returns the codes of higher-level bills of materials that use the given code, judging by
        /// the route name. Unlike the getters above, every failure path here returns an empty list,
        /// never null.
        /// </summary>
        public IEnumerable<string> GetEscandallosSuperiores(string codigo)
        {
            if (string.IsNullOrWhiteSpace(codigo)) return new List<string>();
            // EscapeDataString keeps a code containing reserved characters as one path segment,
            // e.g. "A/B" is sent as "A%2FB" instead of adding an extra segment.
            var restRequest = new RestRequest($"{UrlPart}/EscandallosSuperiores/" + Uri.EscapeDataString(codigo), Method.Get);
            var resp = proxy.Execute<IEnumerable<string>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return new List<string>();
            return resp.Data ?? new List<string>();
        }

        public IEnumerable<FichaTecnicaArticuloDto> GetFichasTecnicasPorComponente(string codigo, int? tipoArticulo = null)
        {
            if (string.IsNullOrWhiteSpace(codigo)) return new List<FichaTecnicaArticuloDto>();
            var restRequest = new RestRequest($"{UrlPart}/FichasTecnicasPorComponente/" + Uri.EscapeDataString(codigo), Method.Get);
            // For a GET request RestSharp sends this parameter in the query string. When
            // tipoArticulo is null it is omitted, so the server applies its own default.
            if (tipoArticulo.HasValue) restRequest.AddParameter("tipoArticulo", tipoArticulo.Value);
            var resp = proxy.Execute<IEnumerable<FichaTecnicaArticuloDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return new List<FichaTecnicaArticuloDto>();
            return resp.Data ?? new List<FichaTecnicaArticuloDto>();
        }

        public IEnumerable<FichaTecnicaArticuloDto> GetFichasTecnicasPorArticulo(string codigo, bool esPalet = false)
        {
            if (string.IsNullOrWhiteSpace(codigo)) return new List<FichaTecnicaArticuloDto>();
            var restRequest = new RestRequest($"{UrlPart}/FichasTecnicasPorArticulo/" + Uri.EscapeDataString(codigo), Method.Get);
            // Only a true value is sent; false leaves the parameter out rather than sending
            // esPalet=false.
            if (esPalet) restRequest.AddParameter("esPalet", true);
            var resp = proxy.Execute<IEnumerable<FichaTecnicaArticuloDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return new List<FichaTecnicaArticuloDto>();
            return resp.Data ?? new List<FichaTecnicaArticuloDto>();
        }

        public IEnumerable<ArticulosShortAppDto> GetShortArticulosCosecha()
        {
            var restRequest = new RestRequest($"{UrlPart}/Cosecha", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosShortAppDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }

        /// <summary>
        /// Paging call with both numbers in the path, e.g. skip 40 and batch 20 request
        /// SkipBatch/40/20. The range is not checked here.
        /// </summary>
        public IEnumerable<ArticulosDto> GetSkipBatch(int skip, int batch)
        {
            var restRequest = new RestRequest($"{UrlPart}/SkipBatch/{skip}/{batch}", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosDto>>(restRequest);

            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }



        #region Interface
        /// <summary>
        /// Explicit interface implementations in this region are reachable only through an
        /// IArticulosRepository reference, not through an ArticulosRepository variable.
        /// </summary>
        IEnumerable<ArticulosDto> IArticulosRepository.GetFitosanitarisRetoAlmA45()
        {
            var restRequest = new RestRequest($"{UrlPart}/FitosanitarisRetoLimAlmA45", Method.Get);
            var resp = proxy.Execute<IEnumerable<ArticulosDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        IEnumerable<V_ArticulosAgrupacionesDto> IArticulosRepository.GetArticulosAgrupaciones()
        {
            var restRequest = new RestRequest($"{UrlPart}/GetArticulosAgrupaciones", Method.Get);
            var resp = proxy.Execute<IEnumerable<V_ArticulosAgrupacionesDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }
        IEnumerable<Articulos_impuestosDto> IArticulosRepository.GetArticulosImpuestos(string codigoArticulo)
        {
            var restRequest = new RestRequest($"{UrlPart}/GetArticulosImpuestos", Method.Get);
            restRequest.AddQueryParameter("articulo", codigoArticulo);
            var resp = proxy.Execute<IEnumerable<Articulos_impuestosDto>>(restRequest);
            if (resp.StatusCode != HttpStatusCode.OK) return null;
            return resp.Data;
        }

        public RespuestaArticulosParaDocumento GetDatosParaDocumento(IReadOnlyCollection<string> codigos)
        {
            // A null or empty collection returns an empty response object without calling the
            // server.
            if (codigos == null || codigos.Count == 0)
                return new RespuestaArticulosParaDocumento();
            var request = new RestRequest($"{UrlPart}/DatosParaDocumento", Method.Post)
                .AddJsonBody(codigos.ToList());
            var resp = proxy.Execute<RespuestaArticulosParaDocumento>(request);
            // A failure status and a null body both become an empty response, so callers cannot
            // tell a failed call from a request with no matches.
            if (resp.StatusCode != HttpStatusCode.OK || resp.Data == null)
                return new RespuestaArticulosParaDocumento();
            return resp.Data;
        }

        public ApiResp DeleteArticulo(string codigo)
        {
            RestRequest restRequest = new RestRequest($"{UrlPart}/ByCodigo", Method.Delete);
            restRequest.AddQueryParameter("id", codigo);
            var resp = proxy.Execute<ApiResp>(restRequest);
            // On a non-200 status the raw response body is wrapped in a new ApiResp with true as
            // its first argument. On 200 the deserialized body is returned and may be null.
            if (resp.StatusCode != HttpStatusCode.OK) return new ApiResp(true, resp.Content);
            return resp.Data;
        }
        #endregion
    }
}
