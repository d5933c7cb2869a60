/*
 * Repository for Tarifas_articulo_personaDto with view type V_Tarifas_articulo_personaDto. It adds
 * three server calls: one copies tarifas from one persona to another, one reads the next free
 * update number, and one applies a bulk tarifa update sent as JSON. The two calls that write data
 * report success only as a 200 status.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class TarifasArticuloPersonaRepository : RepositoryV2View<Tarifas_articulo_personaDto, V_Tarifas_articulo_personaDto>, ITarifasArticuloPersonaRepository
    {
        public TarifasArticuloPersonaRepository(RestClient proxy) : base(proxy, "TarifasArticuloPersona")
        {
        }

        public bool CopiarTarifas(string personaOrigen,string personaDestino)
        {
            RestRequest miRequest = new RestRequest(path + "/CopiarTarifas",Method.Post);
            // Both personas are sent as query parameters on a POST with no body, and nameof fixes
            // their keys to the parameter names.
            miRequest.AddQueryParameter(nameof(personaOrigen), personaOrigen);
            miRequest.AddQueryParameter(nameof(personaDestino), personaDestino);
            var resp = proxy.Execute(miRequest);
            // Only 200 OK counts as success; the response body is ignored.
            return resp.StatusCode == HttpStatusCode.OK;
        }

        public Int32 GetNumActualizacionSiguienteLibre()
        {
            RestRequest miRequest = new RestRequest(path + "/GetNumActualizacionSiguienteLibre",Method.Get);
            var resp = proxy.Execute<Int32>(miRequest);
            // No status code is checked; a response with no readable body leaves Data at Int32's
            // default of 0.
            return resp.Data;
        }

        public bool ActualizarTarifasMasiva(ActualizarTarifasDTO dto)
        {
            RestRequest miRequest = new RestRequest(path + "/ActualizarTarifasMasiva", Method.Post);
            // The whole ActualizarTarifasDTO is serialized as the JSON body of the POST.
            miRequest.AddJsonBody<ActualizarTarifasDTO>(dto);
            var resp = proxy.Execute(miRequest);
            return resp.StatusCode == HttpStatusCode.OK;
        }


    }
}
