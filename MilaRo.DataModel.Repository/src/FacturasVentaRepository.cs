/*
 * Adds sales-invoice calls on top of the inherited repository operations. Each method builds a
 * RestRequest on a route under UrlPart, sends its filters as a JSON body or in the query string,
 * and runs it synchronously on the shared RestClient taken from the base. The methods differ in
 * what they return on a non-200 status. The first two lookups return null, the other list queries
 * return an empty list, and the boolean operations return false. None of them reads the error
 * body, so the caller learns nothing about the cause of a failure.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaRepository : Repository<FacturasVentaDto>, IFacturasVentaRepository
    {
        public FacturasVentaRepository(RestClient proxy) : base(proxy, "FacturasVenta")
        {
        }

        private RestClient proxy => base.Proxy;

        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            var request = new RestRequest($"{this.UrlPart}/GetListSerieNumeroByCondicion", Method.Post);
            // This method uses AddBody, while every other method in this class uses AddJsonBody.
            request.AddBody(condiciones);
            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);
            // A non-200 status returns null rather than an empty list, and a 200 whose body does
            // not deserialize also returns null through response.Data.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public IEnumerable<Dto_declaracion_intercitrus> GetDeclaracionIntercitrus(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest($"{this.UrlPart}/GetDeclaracionIntercitrus", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<Dto_declaracion_intercitrus>>(request);
            // Same null-on-failure rule as the previous lookup, so callers that enumerate the
            // result must check it for null first.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        // Hoja B Gases Fluorados.

        public List<Dto_declaracion_gases_fluorados> GetDeclaracionGasesFluorados(int anno)
        {
            var request = new RestRequest($"{this.UrlPart}/GetDeclaracionGasesFluorados", Method.Get);
            // The final true asks RestSharp to URL-encode the value; the year is sent as its plain
            // integer text.
            request.AddQueryParameter("anno", anno.ToString(), true);
            var response = proxy.Execute<List<Dto_declaracion_gases_fluorados>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return new List<Dto_declaracion_gases_fluorados>();
            // The ?? covers a 200 with an empty or unparsable body, so callers always get a list
            // they can enumerate.
            return response.Data ?? new List<Dto_declaracion_gases_fluorados>();
        }

        public bool MarcarHojaBEntregada(byte tipo, List<Dto_declaracion_gases_fluorados> lineas)
        {
            // The type goes into the route path rather than the query string, so a tipo of 2 calls
            // ".../MarcarHojaBEntregada/2".
            var request = new RestRequest($"{this.UrlPart}/MarcarHojaBEntregada/{tipo}", Method.Post);
            request.AddJsonBody(lineas);
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return false;
            // For Execute<bool>, response.Data stays false when the body cannot be read as a
            // boolean, so false also covers an unreadable 200.
            return response.Data;
        }

        public bool DesmarcarHojaBEntregada(List<Dto_declaracion_gases_fluorados> lineas)
        {
            // Unlike the marking call, this one takes no type, so the server only gets the lines
            // themselves.
            var request = new RestRequest($"{this.UrlPart}/DesmarcarHojaBEntregada", Method.Post);
            request.AddJsonBody(lineas);
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return false;
            return response.Data;
        }

        public bool EsDeTPV(string serie, long numero)
        {
            var request = new RestRequest($"{this.UrlPart}/EsDeTPV", Method.Get);
            request.AddQueryParameter("serie", serie, true);
            request.AddQueryParameter("numero", numero.ToString(), true);
            // A false result can mean the server answered no or that the call failed; this method
            // does not tell the two apart.
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return false;
            return response.Data;
        }

        // Asignación de números de serie.

        public List<FacturaNumSerieDto> GetLineasNumSerieRequerido(DateTime? desde, DateTime? hasta, bool mostrarEntrados)
        {
            var request = new RestRequest($"{this.UrlPart}/GetLineasNumSerieRequerido", Method.Get);
            // Each bound is sent only when it has a value, and the yyyy-MM-dd format drops the
            // time part of the DateTime.
            if (desde.HasValue) request.AddQueryParameter("desde", desde.Value.ToString("yyyy-MM-dd"), true);
            if (hasta.HasValue) request.AddQueryParameter("hasta", hasta.Value.ToString("yyyy-MM-dd"), true);
            // bool.ToString gives "True" or "False", and lowering it sends "true" or "false".
            request.AddQueryParameter("mostrarEntrados", mostrarEntrados.ToString().ToLower(), true);
            var response = proxy.Execute<List<FacturaNumSerieDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return new List<FacturaNumSerieDto>();
            return response.Data ?? new List<FacturaNumSerieDto>();
        }

        public bool GuardarNumSeries(List<FacturaNumSerieDto> lineas)
        {
            var request = new RestRequest($"{this.UrlPart}/GuardarNumSeries", Method.Post);
            request.AddJsonBody(lineas);
            var response = proxy.Execute<bool>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return false;
            // Returns false on any non-200 status, and also when a 200 body does not read as true.
            return response.Data;
        }

        public List<FacturaPromocionDto> GetFacturasPromociones(DateTime? desde, DateTime? hasta, string serie, int? empresa, List<string> articulos)
        {
            // This is a POST that carries the scalar filters in the query string and the article
            // codes as the JSON body.
            var request = new RestRequest($"{this.UrlPart}/GetFacturasPromociones", Method.Post);
            if (desde.HasValue) request.AddQueryParameter("desde", desde.Value.ToString("yyyy-MM-dd"), true);
            if (hasta.HasValue) request.AddQueryParameter("hasta", hasta.Value.ToString("yyyy-MM-dd"), true);
            // A null, empty or whitespace-only serie is left out of the query rather than sent as
            // blank.
            if (!string.IsNullOrWhiteSpace(serie)) request.AddQueryParameter("serie", serie, true);
            if (empresa.HasValue) request.AddQueryParameter("empresa", empresa.Value.ToString(), true);
            // A null article list is sent as an empty JSON array, so the request always has a
            // body.
            request.AddJsonBody(articulos ?? new List<string>());
            var response = proxy.Execute<List<FacturaPromocionDto>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return new List<FacturaPromocionDto>();
            return response.Data ?? new List<FacturaPromocionDto>();
        }
    }
}
