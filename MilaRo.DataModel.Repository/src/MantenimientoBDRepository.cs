/*
 * Wraps the database-maintenance operations of a REST service behind synchronous calls on a shared
 * RestClient. These cover create, backup, restore, delete, duplicate, three parameterless update
 * or check actions, and listing and deleting backups. Each operation puts the target name in the
 * query string and any extra data in a JSON body. It then hands the request to Ejecutar, which
 * turns every response into a MantenimientoBDResultDto instead of throwing. ListarBackups is the
 * one call that skips Ejecutar, and it returns an empty list on any failure.
 */
using System.Collections.Generic;
using System.Net;
using RestSharp;
using BelteFen;

namespace MilaRo.DataModel.Repository
{
    public class MantenimientoBDRepository : IMantenimientoBDRepository
    {

        /// <summary>
        /// The caller supplies the client and this class never creates or disposes it. The client's
        /// base address decides which server the relative "MantenimientoBD/..." paths reach.
        /// </summary>
        private readonly RestClient _proxy;

        public MantenimientoBDRepository(RestClient proxy)
        {
            _proxy = proxy;
        }
        // ==================================================================
        // === Crear / Backup / Restore / Borrar / Duplicar (POST/DELETE) ===
        // ==================================================================

        public MantenimientoBDResultDto CrearBaseDatos(string nombre, string titulo, string subtitulo)
        {
            var request = new RestRequest("MantenimientoBD/Crear", Method.Post);
            request.AddQueryParameter("nombre", nombre);
            request.AddJsonBody(new { Titulo = titulo, Subtitulo = subtitulo });
            // The second argument is only a label for the error text that Ejecutar builds; it is
            // never sent to the server.
            return Ejecutar(request, $"POST MantenimientoBD/{nombre}");
        }

        public MantenimientoBDResultDto BackupBaseDatos(string nombre, string nombreFichero, string subPath = "")
        {
            var request = new RestRequest("MantenimientoBD/Backup", Method.Post);
            request.AddQueryParameter("nombre", nombre);
            // subPath defaults to an empty string and, unlike in ListarBackups and BorrarBackup,
            // is always placed in the body even when empty.
            request.AddJsonBody(new { NombreFichero = nombreFichero, SubPath = subPath });
            return Ejecutar(request, $"POST MantenimientoBD/Backup ({nombre})");
        }

        public MantenimientoBDResultDto RestaurarBaseDatos(string nombre, string rutaBackup)
        {
            var request = new RestRequest("MantenimientoBD/Restore", Method.Post);
            request.AddQueryParameter("nombre", nombre);
            request.AddJsonBody(new { RutaBackup = rutaBackup });
            return Ejecutar(request, $"POST MantenimientoBD/Restore ({nombre})");
        }

        public MantenimientoBDResultDto BorrarBaseDatos(string nombre)
        {
            var request = new RestRequest("MantenimientoBD/Borrar", Method.Delete);
            request.AddQueryParameter("nombre", nombre);
            return Ejecutar(request, $"DELETE MantenimientoBD/Borrar ({nombre})");
        }

        public MantenimientoBDResultDto DuplicarBaseDatos(string origen, string destino, string titulo, string subtitulo)
        {
            var request = new RestRequest("MantenimientoBD/Duplicar", Method.Post);
            // Source and target travel as two query parameters, while the title and subtitle of
            // the copy go in the body, the same body shape CrearBaseDatos sends.
            request.AddQueryParameter("origen", origen);
            request.AddQueryParameter("destino", destino);
            request.AddJsonBody(new { Titulo = titulo, Subtitulo = subtitulo });
            return Ejecutar(request, $"POST MantenimientoBD/Duplicar ({origen}->{destino})");
        }

        public MantenimientoBDResultDto ActualizarBDMelnolix()
        {
            // This and the next two actions send no query parameters and no body, so the request
            // is just the path.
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

        // ==================================================================
        // === Listar / Borrar backups (GET/DELETE)                       ===
        // ==================================================================

        public List<BackupInfoDto> ListarBackups(string subPath = "")
        {
            var request = new RestRequest("MantenimientoBD/backups", Method.Get);
            // A null or empty subPath is left out of the query entirely rather than sent as an
            // empty value.
            if (!string.IsNullOrEmpty(subPath))
                request.AddQueryParameter("subPath", subPath);

            var result = _proxy.Execute<List<BackupInfoDto>>(request);
            // Any non-200 status, including a transport failure that RestSharp reports with status
            // 0, yields an empty list, so a caller cannot tell a failed call from an empty backup
            // folder.
            if (result.StatusCode != HttpStatusCode.OK)
                return new List<BackupInfoDto>();
            return result.Data ?? new List<BackupInfoDto>();
        }

        public MantenimientoBDResultDto BorrarBackup(string nombreFichero, string subPath = "")
        {
            var request = new RestRequest("MantenimientoBD/backups", Method.Delete);
            // The file name goes under the query key "nombre", the same key the database
            // operations use for the database name.
            request.AddQueryParameter("nombre", nombreFichero);
            if (!string.IsNullOrEmpty(subPath))
                request.AddQueryParameter("subPath", subPath);
            return Ejecutar(request, $"DELETE MantenimientoBD/backups ({nombreFichero})");
        }
        // ==================================================================
        // === Helpers                                                    ===
        // ==================================================================

        private MantenimientoBDResultDto Ejecutar(RestRequest request, string descripcion)
        {
            // A 200 returns the deserialized result, or a bare success with Estado true when Data
            // comes back null, as with an empty body. Any other status becomes Estado false with
            // the label, numeric status, status text, transport error and raw body. For example, a
            // failed restore gives "POST MantenimientoBD/Restore (x) respondió 500 Internal Server
            // Error. " followed by the body.
            var result = _proxy.Execute<MantenimientoBDResultDto>(request);
            if (result.StatusCode == HttpStatusCode.OK)
                return result.Data ?? new MantenimientoBDResultDto { Estado = true };

            return new MantenimientoBDResultDto
            {
                Estado = false,
                Mensaje = $"{descripcion} respondió {(int)result.StatusCode} {result.StatusDescription}. {result.ErrorMessage} {result.Content}"
            };
        }
    }
}
