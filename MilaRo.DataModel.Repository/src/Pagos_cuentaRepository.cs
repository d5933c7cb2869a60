/*
 * Gives the Repository base the "Pagos_cuenta" resource name. It adds a POST that sends filter
 * conditions and reads back a list of SerieNumeroRespDto, with the URL built from UrlPart and the
 * call sent through the private proxy alias.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using System.Net;
using Newtonsoft.Json;

namespace MilaRo.DataModel.Repository
{
    public class Pagos_cuentaRepository : Repository<Pagos_cuentaDto>, IPagos_cuentaRepository
    {
        public Pagos_cuentaRepository(RestClient proxy) : base(proxy, "Pagos_cuenta") { }


        #region Objetos de uso privado

        /// <summary>
        /// Lowercase alias for the inherited Proxy, returning that same RestClient.
        /// </summary>
        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion

        public List<SerieNumeroRespDto> GetListSerieNumeroByCondicion(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            RestRequest request = new RestRequest((this.UrlPart + "/" + "GetListSerieNumeroByCondicion"), Method.Post);
            request.AddBody(condiciones);
            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);
            // A non-200 status returns null, not an exception.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

    }
}
