/*
 * Reporting client for the MiNegocio service. Each method builds one request from UrlPart plus a
 * fixed path segment, executes it synchronously through the inherited proxy and returns the
 * deserialized sequence. The first two methods are GETs with optional yyyy-MM-dd dates. Methods
 * taking a series list POST that list as the body with scalar query parameters, and the remaining
 * methods POST a FiltroBusquedaServicio as JSON. Every method returns null instead of the sequence
 * for any status other than 200. The class keeps no state besides the inherited proxy, so calls
 * need no particular order.
 */
#region

using System;
using System.Collections.Generic;
using BelteFen;
using RestSharp;

#endregion

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio de Mi Negocio
    /// </summary>
    public class MiNegocioRepository : Repository<DTO_Compras_ventas_previsiones>, IMiNegocioRepository
    {
        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="proxy">RestClient</param>
        public MiNegocioRepository(RestClient proxy) : base(proxy, "MiNegocio")
        {
        }

        /// <summary>
        /// Obtiene el proxy
        /// </summary>
        private RestClient proxy => Proxy;

        /// <summary>
        /// Obtiene los margenes de venta por periodo
        /// </summary>
        /// <param name="fecha_inicio"></param>
        /// <param name="fecha_fin"></param>
        /// <returns></returns>
        public IEnumerable<PersonaArticuloImportesCantidadMargenesDto> GetMargenesVentaByPeriodo(DateTime? fecha_inicio = null, DateTime? fecha_fin = null)
        {
            // With no Method given, RestSharp sends this request as a GET.
            var request = new RestRequest(UrlPart + "/MargenesVentaByPeriodo");

            // A null date leaves the parameter out of the query entirely; a set date is sent as
            // yyyy-MM-dd, so its time of day is dropped.
            if (fecha_inicio != null) request.AddQueryParameter("fecha_inicio", fecha_inicio?.ToString("yyyy-MM-dd"));
            if (fecha_fin != null) request.AddQueryParameter("fecha_fin", fecha_fin?.ToString("yyyy-MM-dd"));

            var restresponse = proxy.Execute<IEnumerable<PersonaArticuloImportesCantidadMargenesDto>>(request);

            // Any non-200 status, including 204 No Content, yields null rather than an empty
            // sequence, so callers must check for null before enumerating.
            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }
            
            return restresponse.Data;
        }

        public IEnumerable<Dto_se_cuentas_contables_repartosDto> GetSituacionEmpresaPorCuentasContablesReparto(DateTime? fecha_inicio = null, DateTime? fecha_fin = null)
        {
            // Same GET shape as GetMargenesVentaByPeriodo; only the path segment and the element
            // type differ.
            var request = new RestRequest(UrlPart + "/SituacionEmpresaPorCuentasContablesReparto");

            // Each bound is optional on its own; for example, with only fecha_fin set, the query
            // carries just the fecha_fin parameter.
            if (fecha_inicio != null) request.AddQueryParameter("fecha_inicio", fecha_inicio?.ToString("yyyy-MM-dd"));
            if (fecha_fin != null) request.AddQueryParameter("fecha_fin", fecha_fin?.ToString("yyyy-MM-dd"));

            var restresponse = proxy.Execute<IEnumerable<Dto_se_cuentas_contables_repartosDto>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene las ventas previstas de la empresa
        /// </summary>
        /// <param name="data_inici"></param>
        /// <param name="data_fi"></param>
        /// <param name="data_actual"></param>
        /// <param name="SeriesLiquidaciones"></param>
        /// <param name="fecha_recepcion"></param>
        /// <returns></returns>
        public IEnumerable<DTO_Compras_ventas_previsiones> SituacionEmpresaGetVentasPrevisiones(DateTime data_inici, DateTime data_fi, DateTime data_actual, List<string> SeriesLiquidaciones, bool fecha_recepcion = false)
        {
            // Unlike the two GET reports, this is a POST: the three dates are required and travel
            // in the query string, while the series list is the request body.
            var request = new RestRequest(UrlPart + "/SituacionEmpresaGetVentasPrevisiones", Method.Post);

            request.AddQueryParameter("data_inici", data_inici.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("data_fi", data_fi.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("data_actual", data_actual.ToString("yyyy-MM-dd"));
            // The flag is sent on every call, false included, because it is a non-nullable bool
            // with a default rather than an optional value.
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);

            // The series list is serialized as the JSON body, so an empty list becomes an empty
            // JSON array.
            request.AddJsonBody(SeriesLiquidaciones);

            var restresponse = proxy.Execute<IEnumerable<DTO_Compras_ventas_previsiones>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene las ventas y previsiones de la empresa por meses
        /// </summary>
        /// <param name="Año"></param>
        /// <param name="Mes"></param>
        /// <param name="SeriesLiquidaciones"></param>
        /// <param name="fecha_recepcion"></param>
        /// <returns></returns>
        public IEnumerable<DTO_Compras_ventas_previsiones_meses> SituacionEmpresaGetVentasPrevisionesMeses(int Año, int Mes, List<string> SeriesLiquidaciones, bool fecha_recepcion = false)
        {
            // Year and month are plain ints passed on unchecked, so a month outside 1 to 12
            // reaches the server as given.
            var request = new RestRequest(UrlPart + "/SituacionEmpresaGetVentasPrevisionesMeses", Method.Post);

            // The query key is literally Año, so the server must bind that exact name, ñ included.
            request.AddQueryParameter("Año", Año);
            request.AddQueryParameter("Mes", Mes);
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);

            request.AddJsonBody(SeriesLiquidaciones);

            var restresponse = proxy.Execute<IEnumerable<DTO_Compras_ventas_previsiones_meses>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene Albaran venta dto Articulo
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<DTO_Alb_venta_Articulo> AlbVentaGetArticuloCantidadByCondicion(FiltroBusquedaServicio filtro)
        {
            // This and the following filter-based methods share one shape: POST the
            // FiltroBusquedaServicio as JSON, then return the sequence, or null on a non-200
            // status.
            var request = new RestRequest(UrlPart + "/AlbVentaGetArticuloCantidadByCondicion", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_Alb_venta_Articulo>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene Albaran venta dto persona articulo cantidad por condicion
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<DTO_Alb_venta_persona_articulo> AlbVentaGetPersonaArticuloCantidadByCondicion(FiltroBusquedaServicio filtro)
        {
            // Only the path segment and the element type DTO_Alb_venta_persona_articulo differ
            // from the previous method.
            var request = new RestRequest(UrlPart + "/AlbVentaGetPersonaArticuloCantidadByCondicion", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_Alb_venta_persona_articulo>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            // The path segment repeats the method name exactly, so renaming one without the other
            // would send the request to a different route.
            var request = new RestRequest(UrlPart + "/AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            // The FacVenta method with the same suffix uses the same element type but calls a
            // separate endpoint.
            var request = new RestRequest(UrlPart + "/AlbVentaGetPaisEnvArticuloImporteCantidadPrecioMedio", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene la lista de exportacion gst oli albs tiquets
        /// </summary>
        /// <param name="filtro"></param>
        /// <returns></returns>
        public IEnumerable<DTO_ExportacionGestOli> AlbVentaGetListExportacionGstOliAlbsTiquets(FiltroBusquedaServicio filtro)
        {
            // UrlPart and the segment are joined with no separator added here, so the segment
            // itself supplies the leading slash.
            var request = new RestRequest(UrlPart  + "/AlbVentaGetListExportacionGstOliAlbsTiquets", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_ExportacionGestOli>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene el documento persona articulo pedido dias
        /// </summary>
        /// <param name="filtro">Objeto FiltroBusquedaServicio</param>
        /// <returns></returns>
        public IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif> AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif(FiltroBusquedaServicio filtro)
        {
            // This segment and the next use the AlbVnta spelling rather than the AlbVenta prefix
            // above, and the server route must match it as written.
            var request = new RestRequest(UrlPart + "/AlbVntaGetDocumentoPersonaArticuloPedidoDiasDif", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_DocumentoPersonaArticuloPedidoDiasDif>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene los importes facturados por documento cuenta contable
        /// </summary>
        /// <param name="filtro">Objeto FiltroBusquedaServicio</param>
        /// <returns></returns>
        public IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable> AlbVntaGetImportesFacturadosPorDocumentoCuentaContable(FiltroBusquedaServicio filtro)
        {
            // The filter is sent unchanged, exactly as in the methods above.
            var request = new RestRequest(UrlPart + "/AlbVntaGetImportesFacturadosPorDocumentoCuentaContable", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_ImportesFacturadosPorDocumentoCuentaContable>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }   

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene Facturas venta por articulo y fechas
        /// </summary>
        /// <param name="filtro">Objeto FiltroBusquedaServicio</param>
        /// <returns></returns>
        public IEnumerable<DTO_Facturas_Articulo> FacVentaGetByArticuloFechas(FiltroBusquedaServicio filtro)
        {
            // From here the FacVenta methods repeat the same POST-filter pattern against their own
            // endpoints.
            var request = new RestRequest(UrlPart + "/FacVentaGetByArticuloFechas", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<DTO_Facturas_Articulo>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        /// <summary>
        /// Obtiene Persona Articulo Importe Cantidad Margenes
        /// </summary>
        /// <param name="filtro">Objeto FiltroBusquedaServicio</param>
        /// <returns></returns>
        public IEnumerable<PersonaArticuloImportesCantidadMargenes> FacVentaGetPersonaArticuloImporteCantidadMargenes(FiltroBusquedaServicio filtro)
        {
            // The element type is PersonaArticuloImportesCantidadMargenes, not the Dto-suffixed
            // type returned by GetMargenesVentaByPeriodo, even though the names are close.
            var request = new RestRequest(UrlPart + "/FacVentaGetPersonaArticuloImporteCantidadMargenes", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<PersonaArticuloImportesCantidadMargenes>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            // Shares its element type with
            // AlbVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio but posts to the
            // FacVenta route.
            var request = new RestRequest(UrlPart + "/FacVentaGetPaisEnvPersonaArticuloImporteCantidadPrecioMedio", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<PaisEnvPersonaArticuloImportesCantidadPrecioMedio>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio> FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio(FiltroBusquedaServicio filtro)
        {
            // The last filter-based report; it has the same element type as its AlbVenta
            // counterpart.
            var request = new RestRequest(UrlPart + "/FacVentaGetPaisEnvArticuloImporteCantidadPrecioMedio", Method.Post);

            request.AddJsonBody(filtro);

            var restresponse = proxy.Execute<IEnumerable<PaisEnvArticuloImportesCantidadPrecioMedio>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<DTO_Liquidacion_iva> GetLiquidacionIva(int Año, bool Mensual, List<string> SeriesLiquidaciones)
        {
            // POST with Año and Mensual in the query and the series list as the JSON body,
            // following the same layout as SituacionEmpresaGetVentasPrevisionesMeses.
            var request = new RestRequest(UrlPart + "/GetLiquidacionIva", Method.Post);

            request.AddQueryParameter("Año", Año);
            // Mensual is sent in its string form whether it is true or false.
            request.AddQueryParameter("Mensual", Mensual);

            request.AddJsonBody(SeriesLiquidaciones);

            var restresponse = proxy.Execute<IEnumerable<DTO_Liquidacion_iva>>(request);

            if (restresponse.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }

            return restresponse.Data;
        }

        public IEnumerable<FactCompraVentaLiquidacionsDto> GetFactCompraVentaLiquidacions(DateTime fecha_inicio, DateTime fecha_final, IEnumerable<string> series_liquidaciones, bool fecha_recepcion)
        {
            // The path segment is factCompraVendaLiquidacions, which differs from the method name,
            // so a rename of the method must leave this string alone.
            var request = new RestRequest(UrlPart + "/factCompraVendaLiquidacions", Method.Post);
            // The list is attached with AddBody rather than AddJsonBody like the other list
            // bodies; attaching it before the query parameters does not change the URL.
            request.AddBody(series_liquidaciones);
            // Both dates are required and formatted as yyyy-MM-dd, dropping any time of day; the
            // end date goes out as fecha_final here, not fecha_fin.
            request.AddQueryParameter("fecha_inicio", fecha_inicio.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("fecha_final", fecha_final.ToString("yyyy-MM-dd"));
            request.AddQueryParameter("fecha_recepcion", fecha_recepcion);

            var response = proxy.Execute<IEnumerable<FactCompraVentaLiquidacionsDto>>(request);
            // As in every other method, a non-200 status returns null rather than the deserialized
            // sequence.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return default;
            }
            return response.Data;
        }
    }
}
