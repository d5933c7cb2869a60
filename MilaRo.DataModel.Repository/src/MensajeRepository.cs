/*
 * Repository for "Mensaje" that adds a single-entity lookup by code through the base filter
 * builder and a GET listing the entries of one tipo.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class MensajeRepository : RepositoryV2<MensajeDto>, IMensajeRepository
    {

        public MensajeRepository(RestClient proxy) : base(proxy, "Mensaje")
        {
        }

        public MensajeDto Get(string codigo)
        {
            // The code becomes a "Codigo" filter parameter, and GetEntity resolves that filter to
            // one MensajeDto.
            var creador = GetCreadorFiltres();
            creador.NewParameter("Codigo", codigo);
            return GetEntity(creador);
        }

        public List<MensajeDto> GetByTipo(string tipo)
        {
            var request = new RestRequest(path + "/GetByTipo", Method.Get);
            request.AddQueryParameter("tipo", tipo);
            var response = proxy.Execute<List<MensajeDto>>(request);
            // Any non-200 status returns null rather than an empty list, so callers must check for
            // null.
            if (response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }
    }
}
