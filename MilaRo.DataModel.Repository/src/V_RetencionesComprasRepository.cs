/*
 * Adds to the "V_RetencionesCompras" repository a POST to GetPersonasDiarioRetenciones. It takes
 * the same filter type as the GetListSerieNumeroByCondicion queries and returns a list of
 * SerieNumeroRespDto.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

using MilaRo;
using RestSharp;
using MilaRo.RepositoryV2;
using BelteFen;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class V_RetencionesComprasRepository : Repository<V_RetencionesComprasDto>, IV_RetencionesComprasRepository
    {
        public V_RetencionesComprasRepository(RestClient proxy) : base(proxy, "V_RetencionesCompras") { }



        #region Objetos de uso privado

        private RestClient proxy
        {
            get => Proxy;
        }


        #endregion

        public List<SerieNumeroRespDto> GetPersonasDiarioRetenciones(FiltroGetListSerieNumeroByCondicionDto condiciones)
        {
            // The URL is UrlPart plus "/GetPersonasDiarioRetenciones", and the conditions go in
            // the request body.
            RestRequest request = new RestRequest((this.UrlPart + "/" + "GetPersonasDiarioRetenciones"), Method.Post);
            request.AddBody(condiciones);
            var response = proxy.Execute<List<SerieNumeroRespDto>>(request);
            // Any status other than 200 gives null, so a failed call differs from an empty result
            // only by being null.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }
    }
}
