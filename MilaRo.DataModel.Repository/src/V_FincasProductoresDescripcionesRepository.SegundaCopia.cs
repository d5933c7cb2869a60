/*
 * Repository over the V_FincasProductoresDescripciones view, built on the view-aware base, that
 * adds a batch lookup by a list of codes.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class V_FincasProductoresDescripcionesRepository : RepositoryV2View<V_FincasProductoresDescripcionesDto>, IV_FincasProductoresDescripcionesRepository
    {
        public V_FincasProductoresDescripcionesRepository(RestClient proxy) :
                        base(proxy, "V_FincasProductoresDescripciones")

        {

        }

        public List<V_FincasProductoresDescripcionesDto> GetByIds(List<int> codigosFincas)
        {
            // Unlike the other calls, the route is built from path_base plus "/view/GetByIds". The
            // codes go as a JSON array in a POST body, and the deserialized body is returned
            // directly.
            var request = new RestRequest($"{path_base}/view/GetByIds", Method.Post);
            request.AddJsonBody(codigosFincas);
            var resposta = proxy.Execute<List<V_FincasProductoresDescripcionesDto>>(request);

            return resposta.Data;

        }


    }
}
