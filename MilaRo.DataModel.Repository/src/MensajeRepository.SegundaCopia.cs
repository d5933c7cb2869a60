/*
 * Adds two lookups to RepositoryV2 for the Mensaje route: Get by string code through a Codigo
 * filter, and a list of messages of one type, with the type sent as the tipo query parameter.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using static System.Net.WebRequestMethods;
using System.Net;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class MensajeRepository : RepositoryV2<MensajeDto>, IMensajeRepository
    {
        public MensajeRepository(RestClient proxy) : base(proxy, "Mensaje") { }

        public MensajeDto Get(string codigo)
        {
            CreadorFiltres<MensajeDto> filtro = GetCreadorFiltres();
            filtro.NewParameter("Codigo", codigo);

            return GetEntity(filtro);
        }

        public List<MensajeDto> GetByTipo(string tipo)
        {
            var request = new RestRequest(path+"/GetByTipo");
            request.AddQueryParameter("tipo", tipo);

            var response = proxy.Execute<List<MensajeDto>>(request);
            // Any status other than 200 gives null, not an empty list, so callers must check for
            // null before iterating.
            if (response.StatusCode != HttpStatusCode.OK)
            {

                return null;
            }

            return response.Data;
        }
    }
}
