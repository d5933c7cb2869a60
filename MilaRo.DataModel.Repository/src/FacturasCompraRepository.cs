/*
 * Client repository for purchase invoices that inherits generic CRUD under the "FacturasCompra"
 * route and adds two POST queries. Each query posts its filter DTO to UrlPart plus an action name
 * through the base class's RestClient. It returns the deserialized list, or null when the status
 * is anything but 200.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using MilaRo;
using RestSharp;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using BelteFen;
using MilaRo.RepositoryV2;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class FacturasCompraRepository : Repository<FacturasCompraDto>, IFacturasCompraRepository
    {
        public FacturasCompraRepository(RestClient proxy) : base(proxy, "FacturasCompra") { }


        #region Objetos de uso privado

        /// <summary>
        /// Shorthand for the inherited Proxy, so both queries use the same client the constructor
        /// passed to the base class.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion

        /// <summary>
        /// Same contract as the other GetListSerieNumeroByCondicion calls: filter in the body, null
        /// on any non-200.
        /// </summary>
        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            RestRequest request = new RestRequest((this.UrlPart + "/" + "GetListSerieNumeroByCondicion"), Method.Post);
            request.AddBody(condiciones);
            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);
            // Only exactly 200 counts as success, so other 2xx codes such as 204 also return null.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Lists imported invoice files matching the filter. Any non-200 status gives null, so
        /// check before iterating.
        /// </summary>
        public List<FacturaCompraFicheroDto> GetFicherosImportados(FiltroFacturasCompraFicherosDto filtro)
        {
            // The route becomes "FacturasCompra/GetFicherosImportados", since UrlPart comes from
            // the constructor.
            RestRequest request = new RestRequest((this.UrlPart + "/" + "GetFicherosImportados"), Method.Post);
            request.AddBody(filtro);
            var response = proxy.Execute<List<FacturaCompraFicheroDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return null;

            return response.Data;
        }

    }
}
