using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using BelteFen;

using MilaRo.RepositoryV2;

using Newtonsoft.Json;

using RestSharp;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Document lookups. Most calls put numero in the path and serie in the query string. Some
    /// methods check the HTTP status and others return Data as is.
    /// </summary>
    public  class DocumentacionRepository : Repository<DocumentacionDto>, IDocumentacionRepository
    {
        #region Constructor

        public DocumentacionRepository(RestClient proxy) : base(proxy, nameof(Documentacion))
        {
        }

        #endregion Constructor

        #region Properties

        private RestClient proxy => (RestClient)this.Proxy;

        #endregion Properties


        #region Public methods

        /// <summary>
        /// Comprueba si la serie y numeración mandadas existen como cabecera de albarán de compra.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool existAlbaranCompra(string serie, long numero)
        {
            // For example, serie "A" and numero 15 give ".../existAlbaranesCompra/15?serie=A".
            RestRequest request = new RestRequest($"{this.UrlPart}/existAlbaranesCompra/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so on a failed call Data keeps its default. A false result
            // also covers errors.
            return this.proxy.Execute<bool>(request).Data;
        }
        /// <summary>
        /// Comprueba si la serie y numeración mandadas existen como cabecera de albarán de venta.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool existAlbaranVenta(string serie, long numero)
        {
            // Same shape as the purchase check: numero in the path, serie in the query.
            RestRequest request = new RestRequest($"{this.UrlPart}/existAlbaranVenta/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so false also covers a failed call.
            return this.proxy.Execute<bool>(request).Data;
        }
        /// <summary>
        /// Comprueba si el id de la hoja de carga existe, en este caso el ID será la combinación de serie y número de hoja de carga.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool ExistHojaCargaCabecera(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/HojaCargaExist/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<bool>(request);

            // Any status other than 200 is reported as "does not exist".
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return false;
            }

            return response.Data;
        }
        /// <summary>
        /// Comprueba si existe un lote de un artículo.
        /// </summary>
        /// <param name="eanArticle"></param>
        /// <param name="lote"></param>
        /// <returns></returns>
        public bool existLote(string eanArticle, string lote)
        {
            // Both values travel in the query string and nothing goes in the path.
            RestRequest request = new RestRequest($"{this.UrlPart}/existLote", Method.Get);
            request.AddQueryParameter("eanArticle", eanArticle);
            request.AddQueryParameter("lote", lote);
            // There is no status check, so false also covers a failed call.
            return this.proxy.Execute<bool>(request).Data;
        }
        /// <summary>
        /// Comprueba si la serie y numeración mandadas existen como orden de producción.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool existOrdenProduccion(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/existOrdenesProduccion/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so false also covers a failed call.
            return this.proxy.Execute<bool>(request).Data;
        }

        /// <summary>
        /// Comprueba si existe el pedido de compra para la serie y numeración mandadas.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool ExistPedCompra(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/ExistPedidoCompra/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<bool>(request);

            // Any status other than 200 is reported as "does not exist".
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return false;
            }

            return response.Data;
        }

        /// <summary>
        /// Comprueba si existe el pedido venta para la serie y numeración mandadas.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public bool ExistPedVenta(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/ExistPedidoVenta/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<bool>(request);

            // Any status other than 200 is reported as "does not exist".
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return false;
            }

            return response.Data;
        }

        /// <summary>
        /// Devuelve cabecera de albarán de compra.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public AlbaranesCompraShortAppDto GetAlbaranesCompra(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/getAlbaranesCompra/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so on failure this returns whatever Data holds, normally
            // null.
            return this.proxy.Execute<AlbaranesCompraShortAppDto>(request).Data;
        }

        /// <summary>
        /// Devuelve cabecera de albarán de venta.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public AlbaranesVentaShortAppDto GetAlbaranesVenta(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/getAlbaranVenta/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so on failure this returns whatever Data holds, normally
            // null.
            return this.proxy.Execute<AlbaranesVentaShortAppDto>(request).Data;
        }

        /// <summary>
        /// Devuelve los centros.
        /// </summary>
        /// <returns></returns>
        public List<CentrosShortAppDto> getCentros()
        {
            RestRequest request = new RestRequest(this.UrlPart + "/centros", Method.Get);


            // There is no status check, so a failed call gives null rather than an empty list.
            return this.proxy.Execute<List<CentrosShortAppDto>>(request).Data;
        }

        /// <summary>
        /// Devuelve cabecera de hoja de carga.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public HojasCargaCabeceraShortAppDto GetHojaCargaCabecera(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/HojaCarga/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<HojasCargaCabeceraShortAppDto>(request);

            // Any status other than 200 gives null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Devuelve el lote de un artículo.
        /// </summary>
        /// <param name="eanArticle"></param>
        /// <param name="lote"></param>
        /// <returns></returns>
        public LotesShortAppDto GetLotes(string eanArticle, string lote)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/getLote", Method.Get);
            request.AddQueryParameter("eanArticle", eanArticle);
            request.AddQueryParameter("lote", lote);

            // There is no status check, so a failed call gives whatever Data holds, normally null.
            return this.proxy.Execute<LotesShortAppDto>(request).Data;
        }

        /// <summary>
        /// Devuelve el nombre/altera de una persona pidiendo su código.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetNombrePersona(string id)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/PedirNombrePersona", Method.Get);
            request.AddQueryParameter("id", id);

            // The body is deserialized as a string, and there is no status check.
            return this.proxy.Execute<string>(request).Data;
        }

        /// <summary>
        /// Devuelve una orden de producción.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public OrdenesProduccionShortAppDto GetOrdenProduccion(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/getOrdenesProduccion/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            // There is no status check, so a failed call gives whatever Data holds, normally null.
            return this.proxy.Execute<OrdenesProduccionShortAppDto>(request).Data;
        }

        /// <summary>
        /// Devuelve los parámetros del FTP.
        /// </summary>
        /// <returns></returns>
        public ParametrosFTPDto GetParametrosFTP()
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/getParametrosFtp", Method.Get);

            // There is no status check, so a failed call gives whatever Data holds, normally null.
            return this.proxy.Execute<ParametrosFTPDto>(request).Data;
        }

        /// <summary>
        /// Devuelve la cabecera de pedido de compra.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public PedCompraShortAppDto GetPedCompra(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/PedidoCompra/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<PedCompraShortAppDto>(request);

            // Any status other than 200 gives null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Devuelve la cabecera de pedido de venta.
        /// </summary>
        /// <param name="serie"></param>
        /// <param name="numero"></param>
        /// <returns></returns>
        public PedVentaShortAppDto GetPedVenta(string serie, long numero)
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/PedidoVenta/{numero}", Method.Get);
            request.AddQueryParameter("serie", serie);

            var response = this.proxy.Execute<PedVentaShortAppDto>(request);

            // Any status other than 200 gives null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }

            return response.Data;
        }

        /// <summary>
        /// Devuelve el tamaño de la lista de documentación.
        /// </summary>
        /// <returns></returns>
        public int GetSizeListaDocumentacion()
        {
            RestRequest request = new RestRequest($"{this.UrlPart}/SizeListDocumentacion", Method.Get);

            var response = this.proxy.Execute<int>(request);

            // A failed call gives 0, the same value as an empty list.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return 0;
            }

            return response.Data;
        }


        /// <summary>
        /// Obtiene la documentación con skip y batch.
        /// </summary>
        /// <param name="skip"></param>
        /// <param name="batch"></param>
        /// <returns></returns>
        public async Task<IEnumerable<DocumentacionDto>> GetSkipBatch(int skip, int batch)
        {
            // skip and batch are both path segments. For example, skip 20 and batch 10 give
            // ".../GetSkipBatch/20/10".
            RestRequest request = new RestRequest($"{this.UrlPart}/GetSkipBatch/{skip}/{batch}");
            request.Method = Method.Get;
            // The call is synchronous and the method has no await, so the returned Task is already
            // complete.
            var response = this.proxy.Execute<IEnumerable<DocumentacionDto>>(request);
            // Any status other than 200 gives null.
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// Devuelve los tipos de documentación.
        /// </summary>
        /// <returns></returns>
        public List<Documentacion_tiposDto> getTiposDocumentacion()
        {
            RestRequest request = new RestRequest(this.UrlPart + "/tipoDocumentos", Method.Get);


            // There is no status check, so a failed call gives null rather than an empty list.
            return this.proxy.Execute<List<Documentacion_tiposDto>>(request).Data;
        }

       
        #endregion Public methods
    }
}
