/*
 * Client calls for the Registro_SII endpoints, built on RepositoryV2 and using that base's path
 * and proxy. Each method posts its argument as a JSON body to a route under path and returns the
 * deserialized Data only on HTTP 200. List methods give null on any other status, and the insert
 * gives 0. No method keeps state between calls, so they can run in any order.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public interface IRegistro_SIIRepository : IRepositoryV2<Registro_SIIDto> 
    {
        IEnumerable<DTO_FACTURA_VENTAS_SII> UpdateListadoFacturasSII(FiltroUpdateSII filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoFacturasSIICompra(FiltroUpdateSII filtro);
        IEnumerable<Registro_SIIDto> GetRegistroSII(FiltroSIIRequest filtro);
        IEnumerable<DTO_FACTURA_VENTAS_SII> GetListadoFacturasSII(FiltroSIIRequest filtro);
        IEnumerable<DTO_FACTURA_COMPRA_SII> GetListadoFacturasSIICompras(FiltroSIIRequest filtro);
        int InsertRegistroSII(Registro_SIIDto dto);
    }

    /// <summary>
    /// Besides the list and insert calls below, the type also exposes whatever the RepositoryV2
    /// base gives for Registro_SIIDto under the "Registro_SII" name.
    /// </summary>
    public class Registro_SIIRepository : RepositoryV2<Registro_SIIDto>, IRegistro_SIIRepository
    {
        public Registro_SIIRepository(RestClient proxy) : base(proxy, "Registro_SII") { }
        /// <summary>
        /// Posts the filter to GetListadoFacturasSII and reads the reply as sales invoice DTOs. Any
        /// status other than OK returns null.
        /// </summary>
        public IEnumerable<DTO_FACTURA_VENTAS_SII> GetListadoFacturasSII(FiltroSIIRequest filtro)
        {
            var request = new RestRequest(path + "/GetListadoFacturasSII", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<DTO_FACTURA_VENTAS_SII>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// Does the same as the sales listing but uses the GetListadoFacturasSIICompras route and
        /// reads the reply as purchase invoice DTOs.
        /// </summary>
        public IEnumerable<DTO_FACTURA_COMPRA_SII> GetListadoFacturasSIICompras(FiltroSIIRequest filtro)
        {
            var request = new RestRequest(path + "/GetListadoFacturasSIICompras", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<DTO_FACTURA_COMPRA_SII>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// Posts the filter to GetRegistroSII and returns Registro_SIIDto rows, or null when the
        /// status is not OK.
        /// </summary>
        public IEnumerable<Registro_SIIDto> GetRegistroSII(FiltroSIIRequest filtro)
        {
            var request = new RestRequest(path + "/GetRegistroSII", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<Registro_SIIDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// The route is UpdateRegistroFacturasSII, not a name matching the method. It sends a
        /// FiltroUpdateSII and reads the reply as sales invoice DTOs.
        /// </summary>
        public IEnumerable<DTO_FACTURA_VENTAS_SII> UpdateListadoFacturasSII(FiltroUpdateSII filtro)
        {
            var request = new RestRequest(path + "/UpdateRegistroFacturasSII", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<DTO_FACTURA_VENTAS_SII>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// Posts the update filter to UpdateListadoFacturasSIICompra and returns purchase invoice
        /// DTOs, or null when the status is not OK.
        /// </summary>
        public IEnumerable<DTO_FACTURA_COMPRA_SII> UpdateListadoFacturasSIICompra(FiltroUpdateSII filtro)
        {
            var request = new RestRequest(path + "/UpdateListadoFacturasSIICompra", Method.Post);
            request.AddJsonBody(filtro);
            var response = proxy.Execute<IEnumerable<DTO_FACTURA_COMPRA_SII>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }
        /// <summary>
        /// Posts the whole DTO and reads the reply body as an int. A failed call and a server reply
        /// of 0 both come back as 0, so callers cannot tell them apart.
        /// </summary>
        public int InsertRegistroSII(Registro_SIIDto dto)
        {
            var request = new RestRequest(path + "/InsertRegistroSII", Method.Post);
            request.AddJsonBody(dto);
            var response = proxy.Execute<int>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return 0;
            }
            return response.Data;
        }
    }
}
