/*
 * Repository for sales invoices with two POST queries whose filter objects travel in the request
 * body. One returns series and number pairs that meet a set of conditions, and the other returns
 * invoice rows for the Intercitrus declaration. Both return null on any non-200 reply.
 */
using BelteFen;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FacturasVentaRepository : Repository<FacturasVentaDto>, IFacturasVentaRepository
    {
        private RestClient proxy => Proxy;
        public FacturasVentaRepository(RestClient proxy)
            : base(proxy, "FacturasVenta")
        {
        }
        
        /// <summary>
        /// Get del listado de SerieNumero dado la lista de condiciones recibida
        /// </summary>
        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            var req = new RestRequest(UrlPart + "/GetListSerieNumeroByCondicion", method: Method.Post);
            // The conditions go in through AddBody, whereas GetDeclaracionIntercitrus uses
            // AddJsonBody, which always sends JSON.
            req.AddBody(condiciones);
            var resp = proxy.Execute<List<SerieNumeroRespDto>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }



        /// <summary>
        /// Obtener listado de factura venta relativo a DeclaracionIntercitrus dado un filtro.
        /// </summary>
        public IEnumerable<Dto_declaracion_intercitrus> GetDeclaracionIntercitrus(FiltroBusquedaServicio filtro)
        {
            var req = new RestRequest(UrlPart + "/GetDeclaracionIntercitrus", method: Method.Post);
            // The filter is serialized as JSON because a POST body can hold the whole search
            // object.
            req.AddJsonBody(filtro);
            var resp = proxy.Execute<IEnumerable<Dto_declaracion_intercitrus>>(req);
            if (resp.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }

            return resp.Data;
        }
    }
}
