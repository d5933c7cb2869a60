using BelteFen;
using RestSharp;
using System;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Repositorio temporal para Facturas Simplificadas (Tickets)
    /// </summary>
    public class FacturasSimplificadasRepository : Repository<DocDto>, IFacturasSimplificadasRepository
    {
        public FacturasSimplificadasRepository(RestClient proxy) : base(proxy, "FacturasSimplificadas")
        {
        }

        /// <summary>
        /// Exposes the base Proxy under the lower-case name used by the method below.
        /// </summary>
        private RestClient proxy => Proxy;

        /// <summary>
        /// Sincroniza todos los repartos de tickets de un cliente o de todos
        /// usando la lógica vigente de ventas y opcionalmente facturados/imputados
        /// </summary>
        public ApiResp<RecalcularRepartosTiquesResultadoDto> RecalcularRepartos(RecalcularRepartosTiquesPeticionDto peticion)
        {
            // The route is written out in full rather than built from a base path field.
            var request = new RestRequest("FacturasSimplificadas/RecalcularRepartos", Method.Post)
                .AddJsonBody(peticion);
            // The long timeout allows the server to recalculate every ticket in one request; a
            // shorter one would drop the response while the work still runs.
            request.Timeout = TimeSpan.FromMinutes(15);

            var response = proxy.Execute<ApiResp<RecalcularRepartosTiquesResultadoDto>>(request);
            // Any deserialized body is returned as it is, even with an error status, so
            // server-side errors in the ApiResp reach the caller unchanged.
            if (response.Data != null)
            {
                return response.Data;
            }

            var respuestaError = new ApiResp<RecalcularRepartosTiquesResultadoDto>();
            // Falls back to the HTTP status description when there is no transport error message.
            respuestaError.AddError("Error de comunicación con el servidor: " + (response.ErrorMessage ?? response.StatusDescription));
            return respuestaError;
        }
    }
}
