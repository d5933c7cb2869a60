/*
 * Wraps inventory REST calls on the inherited client and builds most URLs from UrlPart plus an
 * action path. Methods differ in how they report a non-200 status. The first four query methods
 * and Doc_PmpAFecha return null. PostBody and GetOrThrow throw an Exception that carries the
 * status and body. Several lookups built directly on GetRaw map 404 to null or DateTime.MinValue
 * and throw otherwise. Document writes return an InventarioDocResultDto with Estado false. The two
 * cyclic calls also swallow exceptions.
 */
using System;
using System.Collections.Generic;
using System.Net;
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class InventarioRepository : Repository<InventarioLineaDto>, IInventarioRepository
    {
        public InventarioRepository(RestClient proxy) : base(proxy, "Inventario")
        {
        }

        private RestClient proxy
        {
            get
            {
                return Proxy;
            }
        }

        /// <summary>
        /// Posts the filter as JSON and returns the deserialized list. Any non-200 status gives
        /// null rather than an exception, so callers must check for null.
        /// </summary>
        public IEnumerable<InventarioLineaDto> Inventario_GetInventario(FiltroInventario filtro)
        {
            var request = new RestRequest($"{UrlPart}/Inventario_GetInventario", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<InventarioLineaDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        public IEnumerable<InventarioLineaDetailDto> Inventario_GetInventarioLotes(FiltroInventario filtro)
        {
            var request = new RestRequest($"{UrlPart}/Inventario_GetInventarioLotes", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<InventarioLineaDetailDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        /// <summary>
        /// Follows the same null-on-failure contract as the two inventory queries above. The whole
        /// batch request travels in a single POST body.
        /// </summary>
        public EstocBatchResult EstocAFechaBatch(EstocBatchRequest request)
        {
            var req = new RestRequest($"{UrlPart}/EstocAFechaBatch", Method.Post);
            req.AddJsonBody(request);
            var response = proxy.Execute<EstocBatchResult>(req);
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        /// <summary>
        /// The item list itself is the JSON body, so an empty list is still sent. A non-200 yields
        /// null, not an empty list.
        /// </summary>
        public List<LoteCheckResult> CheckLotesBatch(List<LoteCheckItem> items)
        {
            var req = new RestRequest($"{UrlPart}/CheckLotesBatch", Method.Post);
            req.AddJsonBody(items);
            var response = proxy.Execute<List<LoteCheckResult>>(req);
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        /// <summary>
        /// Shared POST helper for the Doc endpoints. It throws on any non-200 and puts the path,
        /// numeric status and raw response content in the message, so a failed status is never
        /// handed back as data.
        /// </summary>
        private T PostBody<T>(string action, object body) where T : class
        {
            var request = new RestRequest($"{UrlPart}/{action}", Method.Post);
            request.AddJsonBody(body);
            var response = proxy.Execute<T>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"Error REST {UrlPart}/{action}: {(int)response.StatusCode} {response.Content}");
            }
            return response.Data;
        }

        /// <summary>
        /// Lets the caller add query parameters through conf before executing. It returns the whole
        /// response unchecked, so each caller decides which statuses, such as 404, are not errors.
        /// </summary>
        private RestSharp.RestResponse<T> GetRaw<T>(string action, Action<RestRequest> conf = null)
        {
            var request = new RestRequest($"{UrlPart}/{action}", Method.Get);
            conf?.Invoke(request);
            return proxy.Execute<T>(request);
        }

        /// <summary>
        /// GET counterpart of PostBody. Every non-200, 404 included, throws with the status and
        /// content.
        /// </summary>
        private T GetOrThrow<T>(string action, Action<RestRequest> conf = null)
        {
            var r = GetRaw<T>(action, conf);
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/{action}: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        public List<InventarioCabeceraAppDto> Doc_GetCabeceras(InventarioCabecerasFiltroDto filtro)
            => PostBody<List<InventarioCabeceraAppDto>>("Doc/GetCabeceras", filtro);

        public List<VInventarioLineasAppDto> Doc_GetLineasView(InventarioCabecerasFiltroDto filtro)
            => PostBody<List<VInventarioLineasAppDto>>("Doc/GetLineasView", filtro);

        /// <summary>
        /// The id is embedded in the path. A 404 returns null, and every other non-200 throws.
        /// </summary>
        public InventarioCabeceraAppDto Doc_Get(Guid id)
        {
            var r = GetRaw<InventarioCabeceraAppDto>($"Doc/{id}");
            if (r.StatusCode == HttpStatusCode.NotFound) return null;
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/{id}: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        /// <summary>
        /// Sends serie and numero as query parameters. A 404 gives null and other failures throw,
        /// as in Doc_Get.
        /// </summary>
        public InventarioCabeceraAppDto Doc_GetBySerieNumero(string serie, long numero)
        {
            var r = GetRaw<InventarioCabeceraAppDto>("Doc/BySerieNumero", q =>
            {
                q.AddQueryParameter("serie", serie);
                q.AddQueryParameter("numero", numero.ToString());
            });
            if (r.StatusCode == HttpStatusCode.NotFound) return null;
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/BySerieNumero: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        /// <summary>
        /// Throws on failure instead of returning the default false, so a failed call can never be
        /// read as a negative answer.
        /// </summary>
        public bool Doc_ExistsSerieNumero(Guid id, string serie, long numero)
        {
            var r = GetRaw<bool>("Doc/ExistsSerieNumero", q =>
            {
                q.AddQueryParameter("id", id.ToString());
                q.AddQueryParameter("serie", serie);
                q.AddQueryParameter("numero", numero.ToString());
            });
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/ExistsSerieNumero: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        public DateTime Doc_FechaCierreInventario()
        {
            var r = GetRaw<DateTime>("Doc/FechaCierreInventario");
            // A 404 means no closing date and maps to DateTime.MinValue; every other non-200
            // status throws, so a failed call never reads as a closing date.
            if (r.StatusCode == HttpStatusCode.NotFound) return DateTime.MinValue;
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/FechaCierreInventario: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        public DateTime Doc_FechaConsolidacionInventario()
        {
            var r = GetRaw<DateTime>("Doc/FechaConsolidacionInventario");
            // As with the closing date, a 404 means no date; any other failure throws.
            if (r.StatusCode == HttpStatusCode.NotFound) return DateTime.MinValue;
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/FechaConsolidacionInventario: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        /// <summary>
        /// There is no 404 mapping here, so any non-200 throws rather than producing a number.
        /// </summary>
        public long Doc_NumeroLibre(string serie)
        {
            var r = GetRaw<long>("Doc/NumeroLibre", q => q.AddQueryParameter("serie", serie));
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/NumeroLibre: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        /// <summary>
        /// Article and lot go as query parameters. A 404 returns null and other failures throw.
        /// </summary>
        public LoteInfoAppDto Doc_GetLote(string articulo, string lote)
        {
            var r = GetRaw<LoteInfoAppDto>("Doc/Lote", q =>
            {
                q.AddQueryParameter("articulo", articulo);
                q.AddQueryParameter("lote", lote);
            });
            if (r.StatusCode == HttpStatusCode.NotFound) return null;
            if (r.StatusCode != HttpStatusCode.OK)
                throw new Exception($"Error REST {UrlPart}/Doc/Lote: {(int)r.StatusCode} {r.Content}");
            return r.Data;
        }

        /// <summary>
        /// Unlike the other lookups, this never throws on status. Any non-200, server errors
        /// included, returns null, the same value a successful empty answer gives. The date is sent
        /// as yyyy-MM-ddTHH:mm:ss, so fractional seconds and any time zone are dropped.
        /// </summary>
        public decimal? Doc_PmpAFecha(string articulo, DateTime fecha)
        {
            var r = GetRaw<decimal?>("Doc/PmpAFecha", q =>
            {
                q.AddQueryParameter("articulo", articulo);
                q.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-ddTHH:mm:ss"));
            });
            return r.StatusCode == HttpStatusCode.OK ? r.Data : null;
        }

        /// <summary>
        /// The centro parameter is added only when it has a value, so null leaves it out of the
        /// query entirely rather than sending an empty value.
        /// </summary>
        public List<ExistenciasArticuloLoteAppDto> Doc_ExistenciasArticuloFechaLote(string articulo, DateTime fechaHasta, int? centro = null)
            => GetOrThrow<List<ExistenciasArticuloLoteAppDto>>("Doc/ExistenciasArticuloFechaLote", q =>
            {
                q.AddQueryParameter("articulo", articulo);
                q.AddQueryParameter("fechaHasta", fechaHasta.ToString("yyyy-MM-ddTHH:mm:ss"));
                if (centro.HasValue) q.AddQueryParameter("centro", centro.Value.ToString());
            });

        /// <summary>
        /// Sends the date in the same seconds-precision format as the other date queries. Failures
        /// throw through GetOrThrow.
        /// </summary>
        public List<InventarioValoradoAFechaAppDto> Doc_ValoradoAFecha(DateTime fecha)
            => GetOrThrow<List<InventarioValoradoAFechaAppDto>>("Doc/ValoradoAFecha", q =>
                q.AddQueryParameter("fecha", fecha.ToString("yyyy-MM-ddTHH:mm:ss")));

        public List<UltimosPreciosEntradaAppDto> Doc_UltimosPreciosEntrada(DateTime fechaHasta)
            => GetOrThrow<List<UltimosPreciosEntradaAppDto>>("Doc/UltimosPreciosEntrada", q =>
                q.AddQueryParameter("fechaHasta", fechaHasta.ToString("yyyy-MM-ddTHH:mm:ss")));

        /// <summary>
        /// The flag is written as lowercase true or false, whereas bool.ToString would give True or
        /// False.
        /// </summary>
        public List<InventarioResumenDiferenciasAppDto> Doc_ResumenDiferencias(DateTime fechaInicio, DateTime fechaFin, bool incluirAlmacen)
            => GetOrThrow<List<InventarioResumenDiferenciasAppDto>>("Doc/ResumenDiferencias", q =>
            {
                q.AddQueryParameter("fechaInicio", fechaInicio.ToString("yyyy-MM-ddTHH:mm:ss"));
                q.AddQueryParameter("fechaFin", fechaFin.ToString("yyyy-MM-ddTHH:mm:ss"));
                q.AddQueryParameter("incluirAlmacen", incluirAlmacen ? "true" : "false");
            });

        /// <summary>
        /// Posts the condition object and returns the server's list. A non-200 throws through
        /// PostBody.
        /// </summary>
        public List<ArticuloLoteCantidadDTO> Doc_LineasQueNoEstenEnOtrosInventarios(InventarioLineasRestoFiltroDto cond)
            => PostBody<List<ArticuloLoteCantidadDTO>>("Doc/LineasQueNoEstenEnOtrosInventarios", cond);

        /// <summary>
        /// Save and definitive update share EjecutarDocOp and differ only in the action path.
        /// </summary>
        public InventarioDocResultDto Doc_Save(InventarioCabeceraAppDto doc) => EjecutarDocOp("Doc/Save", doc);

        public InventarioDocResultDto Doc_ActualizarDefinitivamente(InventarioCabeceraAppDto doc)
            => EjecutarDocOp("Doc/ActualizarDefinitivamente", doc);

        /// <summary>
        /// Posts the whole document as JSON and allows up to five minutes for the reply. A non-200
        /// does not throw. It comes back as a result with Estado false and a Mensaje holding the
        /// action, numeric status and response content, so callers must test Estado rather than
        /// catch exceptions.
        /// </summary>
        private InventarioDocResultDto EjecutarDocOp(string action, InventarioCabeceraAppDto doc)
        {
            var request = new RestRequest($"{UrlPart}/{action}", Method.Post);
            request.Timeout = TimeSpan.FromMinutes(5);
            request.AddJsonBody(doc);
            var response = proxy.Execute<InventarioDocResultDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new InventarioDocResultDto
                {
                    Estado = false,
                    Mensaje = $"Error REST {action}: {(int)response.StatusCode} {response.Content}"
                };
            }
            return response.Data;
        }

        /// <summary>
        /// Posts with no body and the id in the path. Failures come back with Estado false as in
        /// EjecutarDocOp, but without the five-minute timeout.
        /// </summary>
        public InventarioDocResultDto Doc_MarcarBorrado(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/Doc/MarcarBorrado/{id}", Method.Post);
            var response = proxy.Execute<InventarioDocResultDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new InventarioDocResultDto
                {
                    Estado = false,
                    Mensaje = $"Error REST Doc/MarcarBorrado: {(int)response.StatusCode} {response.Content}"
                };
            return response.Data;
        }

        /// <summary>
        /// Sends HTTP DELETE to the same Doc/{id} path that Doc_Get reads. A non-200 is reported
        /// through Estado false, not an exception.
        /// </summary>
        public InventarioDocResultDto Doc_Delete(Guid id)
        {
            var request = new RestRequest($"{UrlPart}/Doc/{id}", Method.Delete);
            var response = proxy.Execute<InventarioDocResultDto>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return new InventarioDocResultDto
                {
                    Estado = false,
                    Mensaje = $"Error REST Doc/Delete: {(int)response.StatusCode} {response.Content}"
                };
            return response.Data;
        }

        // Inventario cíclico
        public List<InventarioCiclicoGeneradoDto> Ciclico_GetPendientes(string usuario)
        {
            // Unlike every other call here, the path is not prefixed with UrlPart. A non-200
            // status, null data or a thrown exception all end in an empty list, so callers never
            // get null and cannot tell a failure from nothing pending.
            try
            {
                var request = new RestRequest("InventarioCiclico/Pendientes", Method.Get);
                request.AddQueryParameter("usuario", usuario);
                var response = proxy.Execute<List<InventarioCiclicoGeneradoDto>>(request);
                if (response.StatusCode != HttpStatusCode.OK) return new List<InventarioCiclicoGeneradoDto>();
                return response.Data ?? new List<InventarioCiclicoGeneradoDto>();
            }
            catch { return new List<InventarioCiclicoGeneradoDto>(); }
        }

        public InventarioCiclicoParametrosDto Ciclico_GetParametros()
        {
            // Also not prefixed with UrlPart. It returns null on a non-200 status or on any
            // exception, so callers must handle missing parameters.
            try
            {
                var request = new RestRequest("InventarioCiclico/Parametros", Method.Get);
                var response = proxy.Execute<InventarioCiclicoParametrosDto>(request);
                if (response.StatusCode != HttpStatusCode.OK) return null;
                return response.Data;
            }
            catch { return null; }
        }

    }
}
