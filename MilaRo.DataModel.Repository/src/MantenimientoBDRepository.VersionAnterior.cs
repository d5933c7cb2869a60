/*
 * Wraps database maintenance operations exposed by a remote HTTP service. Each public method
 * builds a request with query parameters and, where needed, a JSON body, then passes it with a
 * readable label to Ejecutar. Ejecutar turns the reply into a MantenimientoBDResultDto instead of
 * throwing, so failures arrive as Estado false with the details in Mensaje. ListarBackups is
 * handled separately: it deserializes a list and returns an empty list when the call does not
 * answer 200. All methods share the injected RestClient.
 */
using BelteFen;
using RestSharp;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class MantenimientoBDRepository : IMantenimientoBDRepository
    {
        private readonly RestClient _proxy;

        public MantenimientoBDRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public MantenimientoBDResultDto CrearBaseDatos(string nombre, string titulo, string subtitulo)
        {
            var request = new RestRequest("MantenimientoBD/Crear", Method.Post);
            // The database name travels in the query string, while the descriptive fields go in a
            // JSON body. That body is built from an anonymous object, whose property names become
            // the JSON keys.
            request.AddQueryParameter("nombre", nombre);
            request.AddJsonBody(new { titulo = titulo, subtitulo = subtitulo });
            // The label is only used inside Mensaje when the call does not answer 200.
            return Ejecutar(request, "POST MantenimientoBD/" + nombre);
        }

        public MantenimientoBDResultDto BackupBaseDatos(string nombre, string nombreFichero)
        {
            var request = new RestRequest("MantenimientoBD/Backup", Method.Post);
            request.AddQueryParameter("nombre", nombre);
            request.AddJsonBody(new { nombreFichero = nombreFichero });
            return Ejecutar(request, "POST MantenimientoBD/Backup (" + nombre + ")");
        }

        public MantenimientoBDResultDto RestaurarBaseDatos(string nombre, string rutaBackup)
        {
            var request = new RestRequest("MantenimientoBD/Restore", Method.Post);
            request.AddQueryParameter("nombre", nombre);
            request.AddJsonBody(new { rutaBackup = rutaBackup });
            return Ejecutar(request, "POST MantenimientoBD/Restore (" + nombre + ")");
        }

        public MantenimientoBDResultDto BorrarBaseDatos(string nombre)
        {
            // Uses DELETE with the name as a query parameter and no body.
            var request = new RestRequest("MantenimientoBD/Borrar", Method.Delete);
            request.AddQueryParameter("nombre", nombre);
            return Ejecutar(request, "DELETE MantenimientoBD/Borrar (" + nombre + ")");
        }

        public MantenimientoBDResultDto DuplicarBaseDatos(string origen, string destino, string titulo, string subtitulo)
        {
            var request = new RestRequest("MantenimientoBD/Duplicar", Method.Post);
            // Both names go in the query string. The label shows them as origen->destino, for
            // example "(a->b)".
            request.AddQueryParameter("origen", origen);
            request.AddQueryParameter("destino", destino);
            request.AddJsonBody(new { titulo = titulo, subtitulo = subtitulo });
            return Ejecutar(request, "POST MantenimientoBD/Duplicar (" + origen + "->" + destino + ")");
        }

        public MantenimientoBDResultDto ActualizarBDMelnolix()
        {
            // Sends a POST with no parameters or body, so only the path selects the operation. The
            // same holds for the next two methods.
            var request = new RestRequest("MantenimientoBD/ActualizarBDMelnolix", Method.Post);
            return Ejecutar(request, "POST MantenimientoBD/ActualizarBDMelnolix");
        }

        public MantenimientoBDResultDto ActualizarEmpresa()
        {
            var request = new RestRequest("MantenimientoBD/ActualizarEmpresa", Method.Post);
            return Ejecutar(request, "POST MantenimientoBD/ActualizarEmpresa");
        }

        public MantenimientoBDResultDto ComprobarParametrosAnalisisFijos()
        {
            var request = new RestRequest("MantenimientoBD/ComprobarParametrosAnalisisFijos", Method.Post);
            return Ejecutar(request, "POST MantenimientoBD/ComprobarParametrosAnalisisFijos");
        }

        public System.Collections.Generic.List<BackupInfoDto> ListarBackups()
        {
            var request = new RestRequest("MantenimientoBD/backups", Method.Get);
            var response = _proxy.Execute<System.Collections.Generic.List<BackupInfoDto>>(request);
            // A 200 whose Data is null still yields an empty list, and any other status also
            // returns an empty list. As a result, callers see a failed call and an empty backup
            // set the same way.
            if (response.StatusCode == System.Net.HttpStatusCode.OK) return response.Data ?? new System.Collections.Generic.List<BackupInfoDto>();
            return new System.Collections.Generic.List<BackupInfoDto>();
        }

        public MantenimientoBDResultDto BorrarBackup(string nombreFichero)
        {
            // Uses the same path as ListarBackups but with DELETE, and the file name is sent under
            // the query key "nombre".
            var request = new RestRequest("MantenimientoBD/backups", Method.Delete);
            request.AddQueryParameter("nombre", nombreFichero);
            return Ejecutar(request, "DELETE MantenimientoBD/backups (" + nombreFichero + ")");
        }

        /// <summary>
        /// Central result mapping used by every method here except ListarBackups. A 200 returns the
        /// deserialized DTO, or a bare DTO with Estado true when no data was deserialized. Every
        /// other status yields Estado false and never throws.
        /// </summary>
        private MantenimientoBDResultDto Ejecutar(RestRequest request, string descripcion)
        {
            var response = _proxy.Execute<MantenimientoBDResultDto>(request);
            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data ?? new MantenimientoBDResultDto { Estado = true };
            }
            // For example, a 404 on BorrarBaseDatos("x") gives a Mensaje beginning "DELETE
            // MantenimientoBD/Borrar (x) respondió 404", followed by the status description,
            // ErrorMessage and the response body.
            return new MantenimientoBDResultDto
            {
                Estado = false,
                Mensaje = string.Format("{0} respondió {1} {2}. {3} {4}", descripcion, (int)response.StatusCode, response.StatusDescription, response.ErrorMessage, response.Content)
            };
        }
    }
}
