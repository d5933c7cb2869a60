/*
 * Client for auxiliary REST operations under "OpAuxiliares", covering seal and lot checks,
 * technical sheets, label data, stock at a date and similar lookups. Lookups by value are GET
 * requests with query parameters, while list and request lookups are POSTs whose path is the
 * calling method's name. Both go through the Get and Post helpers, which return the body on 200
 * and otherwise throw what RestErrors.BuildException builds. A few methods read the response
 * themselves so that 204 or 404 can map to null. Many methods replace a null result with an empty
 * list, dictionary, object or string.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class OpAuxiliaresRepository : IOpAuxiliaresRepository
    {
        private const string Ruta = "OpAuxiliares";

        private readonly RestClient proxy;

        public OpAuxiliaresRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        public Dictionary<string, bool> EsSello(List<string> articulos)
            => Post<Dictionary<string, bool>>(nameof(EsSello), articulos ?? new List<string>()) ?? new Dictionary<string, bool>();

        public List<SellosValidacionResultado> ValidarSellos(List<SellosRangoDto> rangos)
            => Post<List<SellosValidacionResultado>>(nameof(ValidarSellos), rangos ?? new List<SellosRangoDto>()) ?? new List<SellosValidacionResultado>();

        public List<SelloDisponibleDto> SellosDisponibles(List<SelloDisponibleDto> sellos)
            => Post<List<SelloDisponibleDto>>(nameof(SellosDisponibles), sellos ?? new List<SelloDisponibleDto>()) ?? new List<SelloDisponibleDto>();

        public LotesDto LoteDeArticulo(string articulo, string lote)
        {
            var request = new RestRequest($"{Ruta}/LoteDeArticulo", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            AddQuery(request, nameof(lote), lote);
            // AddQuery omits null arguments from the query, and a 200 without data yields a new
            // empty LotesDto rather than null.
            return Get<LotesDto>(request, nameof(LoteDeArticulo)) ?? new LotesDto();
        }

        public bool ExisteLote(int centro, string lote)
        {
            var request = new RestRequest($"{Ruta}/ExisteLote", Method.Get);
            // Numbers and dates are formatted with the invariant culture so the query text does
            // not depend on the machine's regional settings.
            request.AddQueryParameter(nameof(centro), centro.ToString(CultureInfo.InvariantCulture));
            AddQuery(request, nameof(lote), lote);
            // A 200 returns the deserialized flag, where an unreadable body leaves the default
            // false; any other status throws.
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            throw RestErrors.BuildException(response, $"{Ruta}.{nameof(ExisteLote)}");
        }

        public string LoteJuliano(int centro, DateTime fecha)
        {
            var request = new RestRequest($"{Ruta}/LoteJuliano", Method.Get);
            request.AddQueryParameter(nameof(centro), centro.ToString(CultureInfo.InvariantCulture));
            // Sent as a timestamp to the second with no offset or zone, so the Kind of fecha is
            // not carried to the server.
            request.AddQueryParameter(nameof(fecha), fecha.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            // There is no fallback here, so a 200 with an empty body returns null, unlike
            // AlmacenEntradas, which substitutes "".
            return Get<string>(request, nameof(LoteJuliano));
        }

        public List<Op_componentes_temporalDto> ComponentesTemporal(List<Guid> componentes)
            => Post<List<Op_componentes_temporalDto>>(nameof(ComponentesTemporal), componentes ?? new List<Guid>()) ?? new List<Op_componentes_temporalDto>();

        public List<VEstocLote> EstocAFecha(EstocLineasAFechaPeticion peticion)
            => Post<List<VEstocLote>>(nameof(EstocAFecha), peticion) ?? new List<VEstocLote>();

        public int? CentroHabitual(string articulo, string fichaTecnica)
        {
            var request = new RestRequest($"{Ruta}/CentroHabitual", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            AddQuery(request, nameof(fichaTecnica), fichaTecnica);

            var response = proxy.Execute<int?>(request);
            // 204 No Content is turned into null before 200 is checked, and every other status
            // throws.
            if (response.StatusCode == HttpStatusCode.NoContent)
                return null;
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            throw RestErrors.BuildException(response, $"{Ruta}.{nameof(CentroHabitual)}");
        }

        public ApiResp<DatosEtiquetaArticuloDto> DatosEtiqueta(string articulo, string fichaTecnica)
        {
            var request = new RestRequest($"{Ruta}/DatosEtiqueta", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            AddQuery(request, nameof(fichaTecnica), fichaTecnica);
            return Get<ApiResp<DatosEtiquetaArticuloDto>>(request, nameof(DatosEtiqueta));
        }

        public ApiResp<OpDatosEtiquetaCajaDto> DatosEtiquetaCaja(string articulo, string fichaTecnica)
        {
            var request = new RestRequest($"{Ruta}/DatosEtiquetaCaja", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            AddQuery(request, nameof(fichaTecnica), fichaTecnica);
            return Get<ApiResp<OpDatosEtiquetaCajaDto>>(request, nameof(DatosEtiquetaCaja));
        }

        public List<FT_articulosDto> FichasTecnicas(string articulo, int? centro, byte? status)
        {
            var request = new RestRequest($"{Ruta}/FichasTecnicas", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            // Optional filters are added only when they have a value; a null centro or status is
            // omitted from the query.
            if (centro.HasValue)
                request.AddQueryParameter(nameof(centro), centro.Value.ToString(CultureInfo.InvariantCulture));
            if (status.HasValue)
                request.AddQueryParameter(nameof(status), status.Value.ToString(CultureInfo.InvariantCulture));
            return Get<List<FT_articulosDto>>(request, nameof(FichasTecnicas)) ?? new List<FT_articulosDto>();
        }

        public FichaTecnicaOpDto FichaTecnica(string codigo)
        {
            var request = new RestRequest($"{Ruta}/FichaTecnica", Method.Get);
            AddQuery(request, nameof(codigo), codigo);
            var response = proxy.Execute<FichaTecnicaOpDto>(request);
            // A 404 returns null instead of throwing, so callers can test for a missing sheet, and
            // a 200 returns the data.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            throw RestErrors.BuildException(response, $"{Ruta}.{nameof(FichaTecnica)}");
        }

        public string AlmacenEntradas(string articulo)
        {
            var request = new RestRequest($"{Ruta}/AlmacenEntradas", Method.Get);
            AddQuery(request, nameof(articulo), articulo);
            return Get<string>(request, nameof(AlmacenEntradas)) ?? "";
        }

        private static void AddQuery(RestRequest request, string nombre, string valor)
        {
            // Only null is skipped, so an empty string is still sent as a parameter with an empty
            // value.
            if (valor != null)
                request.AddQueryParameter(nombre, valor);
        }

        private T Get<T>(RestRequest request, string accion)
        {
            var response = proxy.Execute<T>(request);
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            // The label given to RestErrors.BuildException is "OpAuxiliares." plus the action,
            // e.g. "OpAuxiliares.FichasTecnicas".
            throw RestErrors.BuildException(response, $"{Ruta}.{accion}");
        }

        private T Post<T>(string accion, object cuerpo)
        {
            // The action doubles as the path segment, so the method name of every Post caller has
            // to match a server route.
            var request = new RestRequest($"{Ruta}/{accion}", Method.Post);
            request.AddJsonBody(cuerpo);
            var response = proxy.Execute<T>(request);
            if (response.StatusCode == HttpStatusCode.OK)
                return response.Data;
            throw RestErrors.BuildException(response, $"{Ruta}.{accion}");
        }
    }
}
