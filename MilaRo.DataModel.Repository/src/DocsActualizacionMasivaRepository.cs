/*
 * Client for the bulk-update endpoints, covering documents under DocsActualizacionMasiva and
 * master tables under MaestrosActualizacionMasiva. For each kind it reads the updatable fields,
 * for a document type and scope or for a master table, and posts update requests. The two field
 * reads throw on any non-200 status. Every update instead returns an ApiResp built from true and
 * an error text, so the screen receives the failure as data. ActualizarAsync repeats the logic of
 * PostAsync, which all the master-table updates share.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Cliente de los endpoints de actualización masiva del servidor: los campos
    /// actualizables y la propia actualización, de documentos y de maestros.
    /// </summary>
    public class DocsActualizacionMasivaRepository : IDocsActualizacionMasivaRepository
    {
        private readonly RestClient proxy;

        public DocsActualizacionMasivaRepository(RestClient proxy)
        {
            this.proxy = proxy;
        }

        public async Task<List<DocActMasivaCampoDto>> CamposAsync(TipoDoc tipo, AmbitoDoc ambito)
        {
            // Enums go as their numeric values in the path; for example, type 3 and scope 1 give
            // DocsActualizacionMasiva/Campos/3/1.
            var request = new RestRequest($"DocsActualizacionMasiva/Campos/{(int)tipo}/{(int)ambito}", Method.Get);
            var response = await proxy.ExecuteAsync<List<DocActMasivaCampoDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                // The message carries the numeric status, the transport error and the body. Trim
                // drops the trailing space left when the body is null or empty, and with no
                // response at all it reads HTTP 0 followed by the transport error.
                throw new Exception($"No se han podido leer los campos de la actualización masiva: HTTP {(int)response.StatusCode}. {response.ErrorMessage} {response.Content}".Trim());
            }

            // A 200 with no readable body gives an empty list rather than null.
            return response.Data ?? new List<DocActMasivaCampoDto>();
        }

        public async Task<ApiResp> ActualizarAsync(DocActMasivaPeticionDto peticion)
        {
            var request = new RestRequest("DocsActualizacionMasiva", Method.Post);
            request.AddJsonBody(peticion);
            var response = await proxy.ExecuteAsync<ApiResp>(request);

            // A 200 whose body cannot be read as ApiResp also counts as a failure.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                // Si la llamada falla o no se puede leer la respuesta, se devuelve el error
                // para que la pantalla lo muestre.
                return new ApiResp(true, $"Error en la actualización masiva: HTTP {(int)response.StatusCode}. {response.ErrorMessage} {response.Content}".Trim());
            }

            return response.Data;
        }

        public async Task<List<DocActMasivaCampoDto>> CamposMaestroAsync(TablaMaestroActMasiva tabla)
        {
            // Master fields are keyed only by the table, sent as its numeric value.
            var request = new RestRequest($"MaestrosActualizacionMasiva/Campos/{(int)tabla}", Method.Get);
            var response = await proxy.ExecuteAsync<List<DocActMasivaCampoDto>>(request);

            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception($"No se han podido leer los campos de la actualización masiva: HTTP {(int)response.StatusCode}. {response.ErrorMessage} {response.Content}".Trim());
            }

            return response.Data ?? new List<DocActMasivaCampoDto>();
        }

        /// <summary>
        /// The master updates differ only in route and request type, and all of them go through
        /// PostAsync.
        /// </summary>
        public Task<ApiResp> ActualizarMaestroAsync(MaestroActMasivaPeticionDto peticion)
        {
            return PostAsync("MaestrosActualizacionMasiva", peticion);
        }

        public Task<ApiResp> GrupoMaestroAsync(MaestroActMasivaGrupoDto peticion)
        {
            return PostAsync("MaestrosActualizacionMasiva/Grupo", peticion);
        }

        public Task<ApiResp> OtroImpuestoAsync(MaestroActMasivaImpuestoDto peticion)
        {
            return PostAsync("MaestrosActualizacionMasiva/OtroImpuesto", peticion);
        }

        public Task<ApiResp> CuentasContablesAsync(MaestroActMasivaCuentasDto peticion)
        {
            return PostAsync("MaestrosActualizacionMasiva/CuentasContables", peticion);
        }

        public Task<ApiResp> MensajeAsync(MaestroActMasivaMensajeDto peticion)
        {
            return PostAsync("MaestrosActualizacionMasiva/Mensaje", peticion);
        }

        /// <summary>
        /// No cancellation token is passed here, so the caller cannot cancel these calls.
        /// </summary>
        private async Task<ApiResp> PostAsync(string ruta, object peticion)
        {
            var request = new RestRequest(ruta, Method.Post);
            request.AddJsonBody(peticion);
            var response = await proxy.ExecuteAsync<ApiResp>(request);

            // Same rule as ActualizarAsync: any non-200 status or unreadable body becomes an
            // ApiResp built from true and a message with the status, transport error and body.
            if (response.StatusCode != HttpStatusCode.OK || response.Data == null)
            {
                return new ApiResp(true, $"Error en la actualización masiva: HTTP {(int)response.StatusCode}. {response.ErrorMessage} {response.Content}".Trim());
            }

            return response.Data;
        }
    }
}
