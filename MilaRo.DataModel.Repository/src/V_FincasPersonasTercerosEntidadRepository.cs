/*
 * Extends the "V_FincasPersonasTercerosEntidad" repository with two POST calls that each send a
 * list of int ids as a JSON array. One calls GetFincasErrores and returns the matching records.
 * The other calls BorrarFincasErrores and returns the server's ApiResp. Both URLs are built from
 * UrlPart.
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
    public class V_FincasPersonasTercerosEntidadRepository : Repository<V_FincasPersonasTercerosEntidadDto>, IV_FincasPersonasTercerosEntidadRepository
    {
        public V_FincasPersonasTercerosEntidadRepository(RestClient proxy) : base(proxy, "V_FincasPersonasTercerosEntidad") { }


        #region Objetos de uso privado

        private RestClient proxy
        {
            get => Proxy;
        }
        #endregion



        public List<V_FincasPersonasTercerosEntidadDto> GetFincasErrores(List<int> ids)
        {
            RestRequest request = new RestRequest((this.UrlPart + "/" + "GetFincasErrores"), Method.Post);
            request.AddJsonBody(ids);
            var response = proxy.Execute<List<V_FincasPersonasTercerosEntidadDto>>(request);
            // A non-200 status yields null rather than an exception.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public ApiResp BorrarFincasErrores(List<int> ids)
        {
            RestRequest request = new RestRequest((this.UrlPart + "/" + "BorrarFincasErrores"), Method.Post);
            request.AddJsonBody(ids);
            var response = proxy.Execute<ApiResp>(request);
            // Null here only means the call did not return 200. A 200 whose ApiResp reports a
            // problem still comes back as a non-null object, so callers must inspect it.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }



    }
}
