/*
 * Repository for Tarifas_articulo_personaDto, with V_Tarifas_articulo_personaDto as its view type,
 * on the "TarifasArticuloPersona" resource. It adds copying of rates from one persona to another,
 * a query for the next free update number, and a bulk rate update sent as a JSON body.
 */
using System.Net;
using BelteFen;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TarifasArticuloPersonaRepository : RepositoryV2View<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto>, ITarifasArticuloPersonaRepository
    {
        public TarifasArticuloPersonaRepository(RestSharp.RestClient proxy) : base(proxy, "TarifasArticuloPersona")
        {
        }

        public bool CopiarTarifas(string personaOrigen, string personaDestino)
        {
            var request = new RestRequest(path + "/CopiarTarifas", Method.Post);
            request.AddQueryParameter("personaOrigen", personaOrigen);
            request.AddQueryParameter("personaDestino", personaDestino);
            var response = proxy.Execute(request);
            // Only an exact 200 counts as success, so a 204 or any error status returns false.
            return response.StatusCode == HttpStatusCode.OK;
        }

        public int GetNumActualizacionSiguienteLibre()
        {
            var request = new RestRequest(path + "/GetNumActualizacionSiguienteLibre", Method.Get);
            var response = proxy.Execute<int>(request);
            // The number is returned as deserialized, with no status check.
            return response.Data;
        }

        public bool ActualizarTarifasMasiva(ActualizarTarifasDTO dto)
        {
            var request = new RestRequest(path + "/ActualizarTarifasMasiva", Method.Post);
            // The whole ActualizarTarifasDTO is serialized as the JSON body, and the result is
            // true only on a 200 response.
            request.AddJsonBody(dto);

            var response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }
    }
}
