/*
 * Runs file transfers against a remote server. FTPManager picks one backend from a TipoFTPEnum
 * when it is built and forwards each call to it, while FTPSenderReceiver implements plain FTP with
 * FtpWebRequest. Each FTPSenderReceiver operation builds a fresh request from the stored host,
 * port and credentials, and no connection state is kept between calls. Uploads first create
 * missing parent folders segment by segment, and each step lists the parent with NLST before
 * sending MKD. Results come back as a ClsEstado with Estado and Mensaje, as a bool or list, or as
 * an exception that reaches the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows;
using Globales.Helpers;

namespace Globales.Helpers
{
    #region FTP Manager

    public class FTPManager
    {
        /// <summary>
        /// Only the field matching the constructor's tipo is created, and the other stays null.
        /// Tipo is a public field, so changing it afterwards sends calls to a backend that was
        /// never built.
        /// </summary>
        public FTPSenderReceiver FTP;
        public SFTPSenderReceiver SFTP;
        public TipoFTPEnum Tipo;

        public FTPManager(TipoFTPEnum tipo, string host, string user, string password, int port)
        {
            Tipo = tipo;

            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    FTP = new FTPSenderReceiver(host, user, password, port);
                    break;
                case TipoFTPEnum.SecureFTP:
                    SFTP = new SFTPSenderReceiver(host, user, password, port);
                    break;
            }
        }

        /// <summary>
        /// When Tipo matches neither case, this returns a failed ClsEstado with a message instead
        /// of throwing. The bool and list methods below fall back to false or an empty list in the
        /// same way, and DownloadAndShowFile does nothing.
        /// </summary>
        public ClsEstado<object> UploadFile(string clientFilePath, string ServerFilePath, string nombreFicheroOpcional = "")
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.UploadFile(clientFilePath, ServerFilePath, nombreFicheroOpcional);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.UploadFile(clientFilePath, ServerFilePath, nombreFicheroOpcional);
            }
            return new ClsEstado<object> {Estado = false, Mensaje = "Tipo de FTP no soportado"};
        }

        private bool CreateDirectoriesInServer(string ruta)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.CreateDirectoriesInServer(ruta);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.CreateDirectoriesInServer(ruta);
            }
            return false;
        }

        /// <summary>
        ///     Elimina un fichero
        /// </summary>
        /// <param name="FileName">Nombre del fichero</param>
        public ClsEstado<object> DeleteFile(string ServerPath, string FileName)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.DeleteFile(ServerPath, FileName);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.DeleteFile(ServerPath, FileName);
            }
            return new ClsEstado<object> { Estado = false, Mensaje = "Tipo de FTP no soportado" };
        }

        /// <summary>
        ///     Descargar un fichero del FTP y lo muestra por pantalla
        /// </summary>
        /// <param name="ServerPath">Ruta del servidor con el fichero</param>
        /// <param name="FileName">Nombre del fichero</param>
        public void DownloadAndShowFile(string ServerPath, string FileName)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    FTP.DownloadAndShowFile(ServerPath, FileName);
                    break;
                case TipoFTPEnum.SecureFTP:
                    SFTP.DownloadAndShowFile(ServerPath, FileName);
                    break;
            }
        }

        public bool DownloadFile(string ClientPath, string ServerPath, string FileName)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.DownloadFile(ClientPath, ServerPath, FileName);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.DownloadFile(ClientPath, ServerPath, FileName);
            }
            return false;
        }

        /// <summary>
        ///     Creates a directory at the specified path.
        /// </summary>
        /// <param name="serverPath">The path of the directory to create.</param>
        public bool CreateDirectoryIfNotExists(string serverPath)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.CreateDirectoryIfNotExists(serverPath);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.CreateDirectoryIfNotExists(serverPath);
            }
            return false;
        }

        /// <summary>
        ///     Defines if a folder given its path and name exists on the server
        /// </summary>
        /// <param name="serverPath"></param>
        /// <returns></returns>
        public bool ExistsDirectory(string serverPath)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.ExistsDirectory(serverPath);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.ExistsDirectory(serverPath);
            }
            return false;
        }

        /// <summary>
        /// Servidor FTP descarga una lista de nombres de fichero situados en un directorio remoto
        /// y los devuelve en un List de nombres de fichero
        /// </summary>
        /// <param name="remoteDirectory">Ruta físico del directorio del servidor</param>
        /// <returns></returns>
        public List<string> GetFileList(string remoteDirectory)
        {
            switch (Tipo)
            {
                case TipoFTPEnum.FTP:
                    return FTP.GetFileList(remoteDirectory);
                case TipoFTPEnum.SecureFTP:
                    return SFTP.GetFileList(remoteDirectory);
            }
            return new List<string>();
        }


    }
    #endregion

    public class FTPSenderReceiver
    {
        public FTPSenderReceiver(string host, string user, string password, int fTPPort = 21)
        {
            FTPServerHost = host;
            FTPUserName = user;
            FTPPassword = password;
            FTPPort = fTPPort;
        }

        #region FTP properties

        /// <summary>
        /// Only the constructor sets these. validateData requires host, user and password to be
        /// non-empty before an upload.
        /// </summary>
        public string FTPServerHost { get; private set; }
        public string FTPUserName { get; private set; }
        public string FTPPassword { get; private set; }
        public int FTPPort { get; private set; }

        #endregion

        #region Listar ficheros del servidor


        /// <summary>
        /// Servidor FTP descarga una lista de nombres de fichero situados en un directorio remoto
        /// y los devuelve en un List de nombres de fichero
        /// </summary>
        /// <param name="remoteDirectory">Ruta físico del directorio del servidor</param>
        /// <returns></returns>
        public List<string> GetFileList(string remoteDirectory)
        {
            var ListFiles = new List<string>();
            try
            {
                var url =
                    $"ftp://{FTPServerHost}:{FTPPort}" + $"{(remoteDirectory.IsNullOrEmptyOrWhiteSpace() ? "" : "/" + remoteDirectory)}";

                var request = (FtpWebRequest)WebRequest.Create(url);
                request.Credentials = new NetworkCredential(FTPUserName, FTPPassword);
                request.Proxy = null;
                request.KeepAlive = false;
                request.UseBinary = true;
                request.Method = "NLST";
                using (var response = (FtpWebResponse)request.GetResponse())
                using (var reader = new StreamReader(response.GetResponseStream()))
                {
                    string file;
                    while ((file = reader.ReadLine()) != null)
                    {
                        ListFiles.Add(file);
                    }
                }
            }
            catch (WebException e)
            {
                // A WebException is shown to the user, and the method returns whatever names were
                // read before it, often none. Other exception types propagate.
                MessageBox.Show(e.Message);
            }

            return ListFiles;
        }

        #endregion

        #region Subir ficheros al servidor
        /// <summary>
        ///     Sube un fichero al servidor
        /// </summary>
        /// <param name="clientFilePath">Path del fichero situado en este cliente</param>
        /// <param name="ServerFilePath">Path del fichero en el servidor</param>
        public ClsEstado<object> UploadFile(string clientFilePath, string ServerFilePath, string nombreFicheroOpcional = "")
        {
            // Estado starts false and becomes true only after the server answers the finished
            // STOR. Failures inside the try leave a reason in Mensaje instead of throwing. A
            // clientFilePath that FileInfo rejects throws here, before the try.
            var resultado = new ClsEstado<object> {Estado = false};
            var Fichero = new FileInfo(clientFilePath);
            FtpWebRequest ftp;
            Stream steam = null;
            FileStream file = null;
            try
            {
                if (validateData())
                {
                    // ServerFilePath is backslash-separated here. A false from folder creation
                    // stops the upload with a message, and a WebException from MKD lands in the
                    // catch below.
                    if (CreateDirectoriesInServer(ServerFilePath))
                    {
                        // A given nombreFicheroOpcional renames the file on upload; otherwise the
                        // local file name is kept.
                        var nombreFichero = nombreFicheroOpcional.IsNullOrEmptyOrWhiteSpace()
                                                ? Fichero.Name
                                                : nombreFicheroOpcional;

                        string serverUrl = $"ftp://{FTPServerHost}:{FTPPort}" +
                                           $"{(ServerFilePath.IsNullOrEmptyOrWhiteSpace() ? "" : "/" + ServerFilePath)}" +
                                           $"{(nombreFichero.IsNullOrEmptyOrWhiteSpace() ? "" : "/" + nombreFichero)}";
                        
                        ftp = (FtpWebRequest)WebRequest.Create(serverUrl);
                        ftp.Credentials = new NetworkCredential(FTPUserName, FTPPassword);
                        ftp.Proxy = null;
                        ftp.KeepAlive = false;
                        ftp.Method = "STOR";
                        ftp.UseBinary = true;
                        // Fichero.Length throws if the local file does not exist, and the general
                        // catch turns that into Mensaje.
                        ftp.ContentLength = Fichero.Length;
                        const int BufferSize = 2048;
                        var content = new byte[BufferSize];
                        file = Fichero.OpenRead();
                        steam = ftp.GetRequestStream();
                        // Copies 2048-byte chunks until Read returns 0, so a 5000-byte file is
                        // sent as 2048 + 2048 + 904.
                        var dataRead = file.Read(content, 0, BufferSize);
                        while (dataRead != 0)
                        {
                            steam.Write(content, 0, dataRead);
                            dataRead = file.Read(content, 0, BufferSize);
                        }
                        // The request stream is closed and the server's reply is read before
                        // success is set, so a rejection after the upload is caught.
                        var requestStream = steam;
                        // Clearing steam first keeps the finally block from closing the request
                        // stream a second time.
                        steam = null;
                        requestStream.Close();
                        using (var response = (FtpWebResponse)ftp.GetResponse())
                        {
                            resultado.Estado = true;
                        }

                    }
                    else
                        resultado.Mensaje = "No se ha podido crear el directorio del fichero en la dirección FTP";
                }
                else
                    resultado.Mensaje = "Indicar host, usuario y password del servidor FTP";
            }
            catch (WebException e)
            {
                // WebException text gets a prefix naming the FTP connection. As in the general
                // catch, the inner exception's message is appended when present.
                var errorMessage = new System.Text.StringBuilder();
                errorMessage.Append("ERROR en la conexión FTP: ");
                errorMessage.Append(e.Message);
                if (e.InnerException != null)
                    errorMessage.Append(" " + e.InnerException.Message);
                resultado.Mensaje = errorMessage.ToString();
            }
            catch (Exception e)
            {
                var errorMessage = new System.Text.StringBuilder();
                errorMessage.Append(e.Message);
                if (e.InnerException != null)
                    errorMessage.Append(" " + e.InnerException.Message);
                resultado.Mensaje = errorMessage.ToString();
            }
            finally
            {
                // Closes whatever was opened. Both stay null when validation or folder creation
                // ended the upload early.
                if (steam != null)
                    steam.Close();
                if (file != null)
                    file.Close();
            }
            return resultado;
        }

        /// <summary>
        /// Splits on backslash and ensures each cumulative prefix exists, so "a\b\c" handles "a",
        /// then "a\b", then "a\b\c". Once a step returns false, &amp;&amp; skips the remaining
        /// calls. A blank path returns true without contacting the server. WebExceptions from the
        /// checks propagate.
        /// </summary>
        public bool CreateDirectoriesInServer(string ruta)
        {
            var resultado = true;

            if (ruta.IsNullOrEmptyOrWhiteSpace())
                return resultado;

            var rutas = ruta.Split(new[] { '\\' });

            if (rutas.Length > 0)
            {
                var rutaAcumulada = rutas[0];
                for (var item = 0; item < rutas.Length; item++)
                {
                    if (item > 0)
                        rutaAcumulada = rutaAcumulada + @"\" + rutas[item];

                    resultado = resultado && CreateDirectoryIfNotExists(rutaAcumulada);
                }
            }

            return resultado;
        }
        #endregion

        #region Eliminar fichero del servidor
        /// <summary>
        ///     Elimina un fichero del servidor
        /// </summary>
        /// <param name="FileName">Nombre del fichero</param>
        public ClsEstado<object> DeleteFile(string ServerPath, string FileName)
        {
            // ServerPath and FileName are joined with '/', so an empty ServerPath leaves a double
            // slash after the port. Create runs before the try, so a malformed URL throws to the
            // caller instead of filling Mensaje.
            var resultado = new ClsEstado<object> {Estado = false};

            // The configured port is used here.
            var URL = $"ftp://{FTPServerHost}:{FTPPort}/{ServerPath}/{FileName}";
            var request = (FtpWebRequest)WebRequest.Create(URL);
            request.Credentials = new NetworkCredential(FTPUserName, FTPPassword);
            request.Method = "DELE";

            try
            {
                request.GetResponse();
                resultado.Estado = true;
            }
            catch (WebException e)
            {
                // e.Response is null when no FTP reply arrived, for example when the connection
                // fails, so that case falls through to the error message.
                var response = (FtpWebResponse)e.Response;
                if (response != null && response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                {
                    //Si no exite el fichero, la eliminación será correcta
                    resultado.Estado = true;
                }
                else
                {
                    var errorMessage = new System.Text.StringBuilder();
                    errorMessage.Append("ERROR en la conexión FTP: ");
                    errorMessage.Append(e.Message);
                    if (e.InnerException != null)
                        errorMessage.Append(" " + e.InnerException.Message);
                    resultado.Mensaje = errorMessage.ToString();
                }
            }
            catch (Exception e)
            {
                var errorMessage = new System.Text.StringBuilder();
                errorMessage.Append(e.Message);
                if (e.InnerException != null)
                    errorMessage.Append(" " + e.InnerException.Message);
                resultado.Mensaje = errorMessage.ToString();
            }

            return resultado;
        }
        #endregion

        #region Descargar fichero a cliente
        /// <summary>
        ///     Descargar un fichero del FTP y lo muestra por pantalla
        /// </summary>
        /// <param name="ServerPath">Ruta del servidor con el fichero</param>
        /// <param name="FileName">Nombre del fichero</param>
        public void DownloadAndShowFile(string ServerPath, string FileName)
        {
            // Saves the file in the temp folder and then starts it by path. DownloadFile throws on
            // failure, so nothing is started in that case.
            DownloadFile(System.IO.Path.GetTempPath(), ServerPath, FileName);
            System.Diagnostics.Process.Start(System.IO.Path.GetTempPath() + "\\" + FileName);
        }

        /// <summary>
        /// Whenever this returns, it returns true. Failures in the request or the copy are rethrown
        /// after the finally block closes the streams and the response.
        /// </summary>
        public bool DownloadFile(string ClientPath, string ServerPath, string FileName)
        {
            var resultado = false;
            // An empty ServerPath fetches FileName from the login folder; otherwise the two are
            // joined with '/'.
            var servPath = string.IsNullOrEmpty(ServerPath) ? FileName : $"{ServerPath}/{FileName}";
            // Like DeleteFile, the URL includes the configured port.
            var URL = $"ftp://{FTPServerHost}:{FTPPort}/{servPath}";
            Stream reader = null;
            FileStream outputStream = null;
            FtpWebResponse response = null;
            try
            {
                var request = (FtpWebRequest)WebRequest.Create(URL);
                request.Method = "RETR";
                request.Credentials = new NetworkCredential(FTPUserName, FTPPassword);
                request.UseBinary = true;
                request.Proxy = null;
                // The local file ClientPath\FileName is created, or overwritten through
                // FileMode.Create, only after the server has answered RETR.
                request.UsePassive = true;

                response = (FtpWebResponse)request.GetResponse();
                reader = response.GetResponseStream();
                outputStream = new FileStream($@"{ClientPath}\{FileName}", FileMode.Create);
                var bufferSize = 2048;
                var buffer = new byte[bufferSize];

                var readCount = reader.Read(buffer, 0, bufferSize);
                while (readCount > 0)
                {
                    outputStream.Write(buffer, 0, readCount);
                    readCount = reader.Read(buffer, 0, bufferSize);
                }
                resultado = true;
            }
            catch (WebException ex)
            {
                throw ex;
            }
            catch (Exception e)
            {
                throw e;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (outputStream != null)
                    outputStream.Close();
                if (response != null)
                    response.Close();
            }

            // After the streams close, the file is opened as a Bitmap and passed with its path to
            // Funciones.NormalizeOrientation. Any exception here, such as one for a file that is
            // not an image, is ignored and leaves the result unchanged.
            try
            {
                var path = System.IO.Path.Combine(ClientPath, FileName);
                var bmp = new System.Drawing.Bitmap(path);
                Funciones.NormalizeOrientation(bmp, path);
            }
            catch(Exception){}

            return resultado;
        }

        #endregion

        #region CreateDirectoryIfNotExists
        /// <summary>
        ///     Creates a directory at the specified path.
        /// </summary>
        /// <param name="serverPath">The path of the directory to create.</param>
        public bool CreateDirectoryIfNotExists(string serverPath)
        {
            // Returns true without a request when ExistsDirectory finds the path. Otherwise it
            // sends MKD and returns whether the reply is PathnameCreated. An error reply makes
            // GetResponse throw a WebException that reaches the caller.
            if (!ExistsDirectory(serverPath))
            {
                // serverPath goes in as given, so backslash paths from CreateDirectoriesInServer
                // appear in the URL unchanged.
                var url = $"ftp://{FTPServerHost}:{FTPPort}/{serverPath}";
                var ftpDir = (FtpWebRequest)WebRequest.Create(url);
                ftpDir.Method = "MKD";
                ftpDir.Credentials = new NetworkCredential(FTPUserName, FTPPassword);

                //Allocate FtpWebResponse object to confirm the directory is created
                using (var ftpResponse = (FtpWebResponse)ftpDir.GetResponse())
                {
                    return ftpResponse.StatusCode == FtpStatusCode.PathnameCreated;
                }
            }
            return true;
        }
        #endregion

        #region ExisteDirectorio
        public bool ExistsDirectory(string serverPath)
        {
            serverPath = serverPath.Replace("/", @"\");
            var paths = serverPath.Split('\\');
            var pathSinFichero = $"{FTPServerHost}:{FTPPort}";
            var fileToCheck = paths[paths.Length - 1];

            for (var x = 0; x < paths.Length - 1; x++)
            {
                pathSinFichero = $"{pathSinFichero}/{paths[x]}";
            }

            FtpWebResponse response = null;
            StreamReader reader = null;
            try
            {
                // The host carries the configured port here.
                var url = $"ftp://{pathSinFichero}";
                var ftpDir = (FtpWebRequest)WebRequest.Create(url);
                ftpDir.Method = "NLST";
                ftpDir.Credentials = new NetworkCredential(FTPUserName, FTPPassword);

                response = (FtpWebResponse)ftpDir.GetResponse();
                var responseStream = response.GetResponseStream();
                if (responseStream != null)
                {
                    reader = new StreamReader(responseStream);
                    var fileList = new List<string>();

                    var line = reader.ReadLine();
                    // Reading stops at end of stream or at the first empty line. Each entry is cut
                    // to the text after its last '/', so names listed with a folder prefix still
                    // match.
                    while (!string.IsNullOrEmpty(line))
                    {
                        fileList.Add(line.Split('/').Last());
                        line = reader.ReadLine();
                    }

                    // Contains uses ordinal, case-sensitive equality, so "Docs" does not match
                    // "docs".
                    return fileList.Contains(fileToCheck);
                }
                return false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                if (response != null)
                    response.Close();

            }
        }


        #endregion

        #region Métodos Internos

        /// <summary>
        /// Only UploadFile calls this, and the port is not checked.
        /// </summary>
        private bool validateData()
        {
            return !string.IsNullOrEmpty(FTPServerHost) &&
                   !string.IsNullOrEmpty(FTPUserName) &&
                   !string.IsNullOrEmpty(FTPPassword);
        }

        #endregion
    }
}
