/*
 * Adds operator-specific calls to the generic view repository, which is parameterized with both an
 * OperariosDto entity and a V_OperariosDto view. A single operator is read through the base filter
 * builder. Every other method builds its own request on the base path and runs it through the
 * proxy client. Reads return null on any non-200 status, and AddOperacion and DeleteOperacion
 * return whether the status was 200. The calendar, Alta and Baja calls return the server's ApiResp
 * on 200; otherwise they return one built from true and a fixed message reporting a communication
 * error with the server.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class OperariosRepository : RepositoryV2View<OperariosDto, V_OperariosDto>, IOperariosRepository
    {
        public OperariosRepository(RestClient proxy)
            : base(proxy, "Operarios")
        {

        }
        public OperariosDto Get(string codigo)
        {
            // Builds a filter with a single Codigo condition through the base GetCreadorFiltres
            // and lets GetEntity run it.
            var creador = GetCreadorFiltres();
            creador.NewParameter("Codigo", codigo);
            return GetEntity(creador);
        }
        public IEnumerable<OperariosShortAppDto> GetAllShortOperaria()
        {
            // Fetches the short-form operator list from the shortApp sub-route. Null means the
            // call failed, not that the list is empty.
            RestRequest peticio = new RestRequest(path + "/shortApp", Method.Get);
            var respostaServidor = proxy.Execute<IEnumerable<OperariosShortAppDto>>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return null;
            }
            return respostaServidor.Data;
        }
        public IEnumerable<OperariosOperacionesDisplayDto> GetOperaciones(string codigo)
        {
            RestRequest peticio = new RestRequest(path+"/Operaciones", Method.Get);
            peticio.AddQueryParameter("codigo", codigo);
            var respostaServidor = proxy.Execute<IEnumerable<OperariosOperacionesDisplayDto>>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return null;
            }
            return respostaServidor.Data;
        }
        public bool AddOperacion(string codigo, Operarios_operacionesDto dto)
        {
            // Sends the operator code in the query string and the Operarios_operacionesDto as the
            // JSON body; the method returns true only on 200.
            RestRequest peticio = new RestRequest(path+"/Operaciones", Method.Post);
            peticio.AddQueryParameter("codigo", codigo);
            peticio.AddJsonBody(dto);
            var respostaServidor = proxy.Execute(peticio);
            var codiEstat = respostaServidor.StatusCode;

            return codiEstat == HttpStatusCode.OK;
        }
        public bool DeleteOperacion(System.Guid id)
        {
            // The Guid goes into the route path itself, in its default string form, unlike the
            // other calls, which pass keys as query parameters.
            RestRequest peticio = new RestRequest($"{path}/Operaciones/{id}", Method.Delete);
            var respostaServidor = proxy.Execute(peticio);
            var codiEstat = respostaServidor.StatusCode;

            return codiEstat == HttpStatusCode.OK;
        }
        public ApiResp AsignacionMasivaCalendario(AsignacionMasivaCalendarioDto dto)
        {
            RestRequest peticio = new RestRequest(path + "/AsignacionMasivaCalendario", Method.Post);
            peticio.AddJsonBody(dto);
            var respostaServidor = proxy.Execute<ApiResp>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            // Non-200 answers are reported as an ApiResp built from true and a fixed message, so
            // the caller receives the same type as on success.
            if (codiEstat != HttpStatusCode.OK)
            {
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            }
            return respostaServidor.Data;
        }
        public IEnumerable<CalendarioOperarioConLineasDto> GetCalendarios(string codigo)
        {
            RestRequest peticio = new RestRequest(path+"/Calendarios", Method.Get);
            peticio.AddQueryParameter("codigo", codigo);
            var respostaServidor = proxy.Execute<IEnumerable<CalendarioOperarioConLineasDto>>(peticio);
            var codiEstat = respostaServidor.StatusCode;

            if (codiEstat != HttpStatusCode.OK)
            {
                return null;
            }
            return respostaServidor.Data;
        }
        public OperarioByNifResultDto GetByNif(string nif)
        {
            RestRequest peticio = new RestRequest(path + "/ByNif", Method.Get);
            peticio.AddQueryParameter("nif", nif);
            var respostaServidor = proxy.Execute<OperarioByNifResultDto>(peticio);
            var codiEstat = respostaServidor.StatusCode;
            // Returns null when the answer is not 200; a 200 whose body cannot be deserialized
            // also yields null through Data.
            if (codiEstat != HttpStatusCode.OK) return null;
            return respostaServidor.Data;
        }
        public ApiResp Alta(OperarioAltaDto dto)
        {
            // Alta and Baja post their DTO as JSON to their own sub-routes and share the ApiResp
            // fallback used by AsignacionMasivaCalendario.
            RestRequest peticio = new RestRequest(path + "/Alta", Method.Post);
            peticio.AddJsonBody(dto);
            var respostaServidor = proxy.Execute<ApiResp>(peticio);
            var codiEstat = respostaServidor.StatusCode;
            if (codiEstat != HttpStatusCode.OK)
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            return respostaServidor.Data;
        }
        public ApiResp Baja(OperarioBajaDto dto)
        {
            RestRequest peticio = new RestRequest(path + "/Baja", Method.Post);
            peticio.AddJsonBody(dto);
            var respostaServidor = proxy.Execute<ApiResp>(peticio);
            var codiEstat = respostaServidor.StatusCode;
            if (codiEstat != HttpStatusCode.OK)
                return new ApiResp(true, "Error en la comunicació amb el servidor");
            return respostaServidor.Data;
        }
    }
}
