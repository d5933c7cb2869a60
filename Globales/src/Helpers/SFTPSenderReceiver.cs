/*
 * Runs single SFTP operations, each of which opens its own SftpClient connection and disposes of
 * it when done. RutaServidor turns mixed '\' and '/' paths into '/'-joined paths with no leading
 * slash, so they resolve relative to the login directory. UploadFile and DeleteFile report
 * failures as a ClsEstado with a message. The other operations let connection and server
 * exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;

namespace Globales.Helpers
{
    /// <summary>
    /// Cliente SFTP con las mismas operaciones que FTPSenderReceiver. Cada operación abre su propia
    /// conexión y la cierra al acabar. Las rutas del servidor admiten '\' o '/' como separador.
    /// </summary>
    public class SFTPSenderReceiver
    {
        public SFTPSenderReceiver(string host, string user, string password, int port = 22)
        {
            SFTPServerHost = host;
            SFTPUserName = user;
            SFTPPassword = password;
            // A zero or negative port falls back to the standard SSH port 22.
            SFTPPort = port <= 0 ? 22 : port;
        }

        public string SFTPServerHost { get; private set; }
        public string SFTPUserName { get; private set; }
        public string SFTPPassword { get; private set; }
        public int SFTPPort { get; private set; }

        private SftpClient Conectar()
        {
            var cliente = new SftpClient(SFTPServerHost, SFTPPort, SFTPUserName, SFTPPassword);
            cliente.Connect();
            return cliente;
        }

        private static string RutaServidor(params string[] partes)
        {
            // Blank parts are skipped and empty segments are dropped, so ("\datos\pedidos\",
            // "f.txt") becomes "datos/pedidos/f.txt"; if every part is blank the result is "".
            var trozos = partes.Where(p => !string.IsNullOrWhiteSpace(p))
                               .SelectMany(p => p.Replace('\\', '/').Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries));
            return string.Join("/", trozos);
        }

        public List<string> GetFileList(string remoteDirectory)
        {
            using (var cliente = Conectar())
            {
                var ruta = RutaServidor(remoteDirectory);
                // An empty path lists the login directory itself; the result holds bare names of
                // every entry except "." and "..".
                return cliente.ListDirectory(ruta == "" ? "." : ruta)
                              .Where(f => f.Name != "." && f.Name != "..")
                              .Select(f => f.Name)
                              .ToList();
            }
        }

        public ClsEstado<object> UploadFile(string clientFilePath, string ServerFilePath, string nombreFicheroOpcional = "")
        {
            var resultado = new ClsEstado<object> { Estado = false };
            try
            {
                // Missing connection data is reported without connecting.
                if (string.IsNullOrEmpty(SFTPServerHost) || string.IsNullOrEmpty(SFTPUserName) || string.IsNullOrEmpty(SFTPPassword))
                {
                    resultado.Mensaje = "Indicar host, usuario y password del servidor SFTP";
                    return resultado;
                }

                var fichero = new FileInfo(clientFilePath);
                // A blank optional name keeps the local file name.
                var nombreFichero = nombreFicheroOpcional.IsNullOrEmptyOrWhiteSpace() ? fichero.Name : nombreFicheroOpcional;

                using (var cliente = Conectar())
                {
                    // The whole target directory chain is created before the upload, so missing
                    // levels do not make it fail.
                    CrearDirectorios(cliente, ServerFilePath);
                    using (var origen = fichero.OpenRead())
                        cliente.UploadFile(origen, RutaServidor(ServerFilePath, nombreFichero), true);
                }
                resultado.Estado = true;
            }
            catch (Exception e)
            {
                // Any failure, including a missing local file, ends here with Estado still false.
                resultado.Mensaje = "ERROR en la conexión SFTP: " + e.Message + (e.InnerException != null ? " " + e.InnerException.Message : string.Empty);
            }
            return resultado;
        }

        public bool CreateDirectoriesInServer(string ruta)
        {
            // A blank path returns true without opening a connection.
            if (ruta.IsNullOrEmptyOrWhiteSpace())
                return true;
            using (var cliente = Conectar())
            {
                CrearDirectorios(cliente, ruta);
                return true;
            }
        }

        private static void CrearDirectorios(SftpClient cliente, string ruta)
        {
            var acumulada = string.Empty;
            foreach (var nivel in RutaServidor(ruta).Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Paths are built up one level at a time, so "a/b/c" checks and creates "a", then
                // "a/b", then "a/b/c".
                acumulada = acumulada == string.Empty ? nivel : acumulada + "/" + nivel;
                if (!cliente.Exists(acumulada))
                    cliente.CreateDirectory(acumulada);
            }
        }

        /// <summary>
        /// Un fichero que ya no existe cuenta como borrado.
        /// </summary>
        public ClsEstado<object> DeleteFile(string ServerPath, string FileName)
        {
            var resultado = new ClsEstado<object> { Estado = false };
            try
            {
                using (var cliente = Conectar())
                {
                    var ruta = RutaServidor(ServerPath, FileName);
                    if (cliente.Exists(ruta))
                        cliente.DeleteFile(ruta);
                }
                resultado.Estado = true;
            }
            catch (Exception e)
            {
                resultado.Mensaje = "ERROR en la conexión SFTP: " + e.Message + (e.InnerException != null ? " " + e.InnerException.Message : string.Empty);
            }
            return resultado;
        }

        public void DownloadAndShowFile(string ServerPath, string FileName)
        {
            DownloadFile(Path.GetTempPath(), ServerPath, FileName);
            // The file is opened from the same temp path that DownloadFile wrote to.
            System.Diagnostics.Process.Start(Path.Combine(Path.GetTempPath(), FileName));
        }

        public bool DownloadFile(string ClientPath, string ServerPath, string FileName)
        {
            var destino = Path.Combine(ClientPath, FileName);
            // FileMode.Create overwrites any local file with the same name.
            using (var cliente = Conectar())
            using (var salida = new FileStream(destino, FileMode.Create))
                cliente.DownloadFile(RutaServidor(ServerPath, FileName), salida);

            try
            {
                // The bytes are read into memory first so the Bitmap is not opened on the file at
                // destino while NormalizeOrientation is handed that path; a file that is not an
                // image makes the Bitmap throw, and that error is ignored.
                byte[] original = File.ReadAllBytes(destino);
                using (var ms = new MemoryStream(original))
                using (var bmp = new System.Drawing.Bitmap(ms))
                    Funciones.NormalizeOrientation(bmp, destino);
            }
            catch (Exception) { }

            // The method returns true whenever the download itself did not throw.
            return true;
        }

        public bool CreateDirectoryIfNotExists(string serverPath)
        {
            using (var cliente = Conectar())
            {
                var ruta = RutaServidor(serverPath);
                // Only the last level is created, so unlike CreateDirectoriesInServer the parent
                // directory must already exist.
                if (!cliente.Exists(ruta))
                    cliente.CreateDirectory(ruta);
                return true;
            }
        }

        public bool ExistsDirectory(string serverPath)
        {
            using (var cliente = Conectar())
                return cliente.Exists(RutaServidor(serverPath));
        }
    }
}
