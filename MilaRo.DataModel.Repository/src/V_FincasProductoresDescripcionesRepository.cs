/*
 * Read-only view repository for "V_FincasProductoresDescripciones" that adds a batch lookup by a
 * list of codigosFincas.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;

namespace MilaRo.DataModel.Repository
{
    public class V_FincasProductoresDescripcionesRepository : RepositoryV2View<V_FincasProductoresDescripcionesDto>, IV_FincasProductoresDescripcionesRepository
    {


        public V_FincasProductoresDescripcionesRepository(RestClient proxy) : base(proxy, "V_FincasProductoresDescripciones")
        {
        }

        public List<V_FincasProductoresDescripcionesDto> GetByIds(List<int> codigosFincas)
        {
            // The URL is built from path_base plus "/view/GetByIds" and sent as a POST, so the id
            // list travels as a JSON array body, for example [3, 8].
            RestRequest request = new RestRequest(path_base + "/view/GetByIds", Method.Post);
            request.AddJsonBody(codigosFincas);

            var response = proxy.Execute<List<V_FincasProductoresDescripcionesDto>>(request);

            return response.Data;
        }
    }
}
