/*
 * Wraps a remote REST service in typed query methods that run synchronously through the shared
 * RestClient given at construction. Each method builds a request on UrlPart plus its own path
 * segment. It puts dates, flags or numbers in the query string and a series list or search filter
 * in the body, then executes the request, expecting a collection of the named DTO. Any status
 * other than 200 OK yields null instead of an exception, so callers must check for null.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Inherits its client and base path from the generic repository typed on
    /// DTO_Compras_ventas_previsiones, while most methods here return other report DTO types.
    /// </summary>
    public class MiNegocioRepository : Repository<DTO_Compras_ventas_previsiones>, IMiNegocioRepository
    {
        /// <summary>
        /// Hands the client and the name "MiNegocio" to the base; every request below is built on
        /// the base's UrlPart, not on a path stored in this class.
        /// </summary>
        public MiNegocioRepository(RestClient proxy) : base(proxy, "MiNegocio")
        {
        }

        /// <summary>
        /// Lower-case alias of the base Proxy, so all requests in this class share one client
        /// instance with its base address and settings.
        /// </summary>
        private RestClient proxy => Proxy;

        /// <summary>
        /// Uses the RestRequest default method, GET, so both dates travel only in the query string.
        /// </summary>
        public IEnumerable<PersonaArticuloImportesCantidadMargenesDto> GetMargenesVentaByPeriodo(DateTime? fecha_inicio = null, DateTime? fecha_fin = null)
        {
            var request = new RestRequest(UrlPart + "/MargenesVentaByPeriodo");
            // A missing date is not sent at all, which leaves that end of the range to the
            // service; a present date is written year-month-day with zero padding and no time
            // part, so month 3, day 5 gives -03-05 after the year.
            if (fecha_inicio.HasValue)
                request.AddQueryParameter("fecha_inicio", fecha_inicio.HasValue ? fecha_inicio.Value.ToString("yyyy-MM-dd") : null);
            if (fecha_fin.HasValue)
                request.AddQueryParameter("fecha_fin", fecha_fin.HasValue ? fecha_fin.Value.ToString("yyyy-MM-dd") : null);

            var response = proxy.Execute<IEnumerable<PersonaArticuloImportesCantidadMargenesDto> > (request);

            // RestSharp's Execute does not throw by default, and a transport failure carries no OK
            // status, so it also ends here as null.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// POST with the range and flag in the query string and the list of series serialized as
        /// the JSON body; an empty list goes out as an empty JSON array.
        /// </summary>
        public IEnumerable<Dto_se_cuentas_contables_repartosDto > SituacionEmpresaCuentasContablesRepartos(DateTime data_inici, DateTime data_fi,List<String> SeriesLiquidaciones, bool fecha_recepcion = false)
        {
            var request = new RestRequest(UrlPart + "/SituacionEmpresaCuentasContablesRepartos", Method.Post);
            // Only the date part is sent, so any time of day on data_inici or data_fi is dropped
            // by the format.
            request.AddQueryParameter("data_inici", data_inici.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("data_fi", data_fi.ToString("yyyy-MM-dd"));
            // The flag goes out as its text form and is false when the caller omits it.
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);
            request.AddJsonBody(SeriesLiquidaciones);

            var response = proxy.Execute<IEnumerable<Dto_se_cuentas_contables_repartosDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// Same request shape as the repartos query plus a third date, data_actual, in the same
        /// format; the result type matches the repository's own entity type.
        /// </summary>
        public IEnumerable<DTO_Compras_ventas_previsiones> SituacionEmpresaGetVentasPrevisiones(DateTime data_inici, DateTime data_fi, DateTime data_actual, List<String> SeriesLiquidaciones, bool fecha_recepcion = false)
        {
            var request = new RestRequest(UrlPart + "/SituacionEmpresaGetVentasPrevisiones", Method.Post);
            request.AddQueryParameter("data_inici", data_inici.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("data_fi", data_fi.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("data_actual", data_actual.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);
            request.AddJsonBody(SeriesLiquidaciones);

            var response = proxy.Execute<IEnumerable<DTO_Compras_ventas_previsiones>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// Selects by numeric year and month instead of a date range; both integers are sent as
        /// given, with no zero padding or range check, and the non-ASCII parameter name is
        /// URL-encoded by RestSharp's default.
        /// </summary>
        public IEnumerable<DTO_Compras_ventas_previsiones_meses> SituacionEmpresaGetVentasPrevisionesMeses(Int32 Año, Int32 Mes, List<String> SeriesLiquidaciones, bool fecha_recepcion = false)
        {
            var request = new RestRequest(UrlPart + "/SituacionEmpresaGetVentasPrevisionesMeses", Method.Post);
            request.AddQueryParameter("Año", Año);
            request.AddQueryParameter("Mes", Mes);
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);
            request.AddJsonBody(SeriesLiquidaciones);

            var response = proxy.Execute<IEnumerable<DTO_Compras_ventas_previsiones_meses>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// From here on, the filter-based queries share one shape: the whole FiltroBusquedaServicio
        /// object is the JSON body and nothing goes in the query string, so all selection criteria
        /// travel inside the filter.
        /// </summary>
        public IEnumerable<DTO_Alb_venta_Articulo> AlbVentaGetArticuloCantidadByCondicion(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVentaGetArticuloCantidadByCondicion", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_Alb_venta_Articulo>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<DTO_Alb_venta_persona_articulo> AlbVentaGetPersonaArticuloCantidadByCondicion(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVentaGetPersonaArticuloCantidadByCondicion", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_Alb_venta_persona_articulo>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<DTO_ExportacionGestOli> AlbVentaGetListExportacionGstOliAlbsTiquets(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVentaGetListExportacionGstOliAlbsTiquets", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_ExportacionGestOli>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// This and the next two paths use the AlbVnta spelling; each segment must match the
        /// service route exactly.
        /// </summary>
        public IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif> AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable> AlbVntaGetImportesFacturadosPorDocumentoCuentaContable(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVntaGetImportesFacturadosPorDocumentoCuentaContable", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<DTO_AlbVentaPendienteFacturar> AlbVntaGetPendientesFacturar(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/AlbVntaGetPendientesFacturar", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_AlbVentaPendienteFacturar>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
}
        public IEnumerable<DTO_Facturas_Articulo> FacVentaGetByArticuloFechas(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/FacVentaGetByArticuloFechas", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<DTO_Facturas_Articulo>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        public IEnumerable<PersonaArticuloImportesCantidadMargenes> FacVentaGetPersonaArticuloImporteCantidadMargenes(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/FacVentaGetPersonaArticuloImporteCantidadMargenes", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<PersonaArticuloImportesCantidadMargenes>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }
        /// <summary>
        /// The AlbVenta and FacVenta pairs with the same name ending return the same DTO types and
        /// differ only in the path they post to.
        /// </summary>
        public IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }
        public IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            var request = new RestRequest(UrlPart + "/FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio", Method.Post);
            request.AddJsonBody(filtro);

            var response = proxy.Execute<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// Takes the year and the Mensual flag in the query and the series list as the JSON body;
        /// unlike the other series-based queries, it has no fecha_recepcion option.
        /// </summary>
        public IEnumerable<DTO_Liquidacion_iva> GetLiquidacionIva(Int32 Año,bool Mensual, List<String> SeriesLiquidaciones)
        {
            var request = new RestRequest(UrlPart + "/GetLiquidacionIva", Method.Post);
            request.AddQueryParameter("Año", Año);
            request.AddQueryParameter("Mensual", Mensual);
            request.AddJsonBody(SeriesLiquidaciones);

            var response = proxy.Execute<IEnumerable<DTO_Liquidacion_iva>>(request);
   
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

        /// <summary>
        /// Accepts any IEnumerable of series, not only a List, and posts it with AddBody rather
        /// than AddJsonBody; the path factCompraVendaLiquidacions is spelled differently from the
        /// method name, so a rename on either side must keep the route intact.
        /// </summary>
        public IEnumerable<FactCompraVentaLiquidacionsDto> GetFactCompraVentaLiquidacions(DateTime fecha_inicio, DateTime fecha_final,
           IEnumerable< String> series_liquidaciones,
           bool fecha_recepcion) {
            var request = new RestRequest(UrlPart + "/factCompraVendaLiquidacions", Method.Post);
            // Adding the body before the query parameters is harmless, because RestSharp keeps
            // body and query parameters apart until execution.
            request.AddBody(series_liquidaciones);
            request.AddQueryParameter("fecha_inicio", fecha_inicio.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("fecha_final", fecha_final.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);

            var response = proxy.Execute<IEnumerable<FactCompraVentaLiquidacionsDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            else
                return response.Data;
        }

    }
}
