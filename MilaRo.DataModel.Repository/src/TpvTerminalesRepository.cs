/*
 * Reads, saves, removes and lists point-of-sale terminal configurations through the Tpv REST
 * routes, with each terminal identified by a short code. Unlike the SQL repositories, it checks
 * response.IsSuccessful directly and throws the exception built by RestErrors.BuildException,
 * labelled with the name of the operation. A 404 means the terminal is absent: Terminal returns
 * null and Quitar returns without error, so deleting a missing terminal does not fail.
 */
using System.Collections.Generic;
using System.Net;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class TpvTerminalesRepository : ITpvTerminalesRepository
    {
        private const string Ruta = "Tpv";
        private readonly RestClient proxy;

        public TpvTerminalesRepository(RestClient proxy) => this.proxy = proxy;

        public TerminalTpvDto Terminal(short codigo)
        {
            var request = new RestRequest($"{Ruta}/Terminal/{codigo}");
            var response = proxy.Execute<TerminalTpvDto>(request);
            if (response.StatusCode == HttpStatusCode.NotFound) return null;
            if (response.IsSuccessful) return response.Data;
            throw RestErrors.BuildException(response, "Tpv.Terminal");
        }

        public TerminalTpvDto Guardar(short codigo, Tpv_terminalesDto configuracion)
        {
            var request = new RestRequest($"{Ruta}/Terminal/{codigo}", Method.Put);
            request.AddJsonBody(configuracion);
            var response = proxy.Execute<TerminalTpvDto>(request);
            // A successful status with no deserialized body is still treated as a failure and
            // thrown.
            if (response.IsSuccessful && response.Data != null) return response.Data;
            throw RestErrors.BuildException(response, "Tpv.GuardarTerminal");
        }

        public void Quitar(short codigo)
        {
            var request = new RestRequest($"{Ruta}/Terminal/{codigo}", Method.Delete);
            var response = proxy.Execute(request);
            if (response.IsSuccessful || response.StatusCode == HttpStatusCode.NotFound) return;
            throw RestErrors.BuildException(response, "Tpv.QuitarTerminal");
        }

        public List<PanelTpvResumenDto> Paneles()
        {
            // This route is a literal string rather than one built from Ruta, so changing Ruta
            // does not move this call.
            var request = new RestRequest("Tpv/Paneles");
            var response = proxy.Execute<List<PanelTpvResumenDto>>(request);
            // A success with an empty or undeserializable body yields an empty list instead of
            // null.
            if (response.IsSuccessful) return response.Data ?? new List<PanelTpvResumenDto>();
            throw RestErrors.BuildException(response, "Tpv.Paneles");
        }
    }
}
