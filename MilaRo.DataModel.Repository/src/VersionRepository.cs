/*
 * Calls the Version routes of the API for the server version, update check and refresh, setup
 * download, release notes, news videos and a health probe. Each method handles failure its own
 * way. Some return null or an empty list, the update calls return an object carrying Error, and
 * the download and video calls throw.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class VersionRepository : IVersionRepository
    {
        private readonly RestClient _proxy;
        public VersionRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public string GetVersion()
        {
            var request = new RestRequest("Version", Method.Get);

            var response = _proxy.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK)
            {
                // A JSON string body comes back unquoted, e.g. 1.2.3 in quotes becomes 1.2.3, and
                // a null body gives an empty string. Any non-200 reply gives null instead.
                return response.Content?.Trim('"') ?? "";
            }
            
            return null;
        }

        public HasNewVersionResponse HasNewVersion()
        {
            var request = new RestRequest("Version/HasNew", Method.Get);

            var response = _proxy.Execute<HasNewVersionResponse>(request);

            var data = response.Data;
            // With no deserialised body, a new response carries the transport error, or a generic
            // text when there is none, so the caller never gets null.
            if (data == null)
            {
                data = new HasNewVersionResponse();
                data.Error = response.ErrorMessage ?? "Error desconocido";
            }

            return data;
        }
        public RefreshVersionResponse Refresh()
        {
            var request = new RestRequest("Version/Refresh", Method.Post);

            var response = _proxy.Execute<RefreshVersionResponse>(request);

            var data = response.Data;
            if (data == null)
            {
                data = new RefreshVersionResponse();
                data.Error = response.ErrorMessage ?? "Error desconocido";
            }

            return data;
        }

        /// <summary>
        /// Descarga el archivo de setup del servidor
        /// </summary>
        public byte[] DownloadSetup()
        {
            var request = new RestRequest("Version/DownloadSetup", Method.Get);

            var response = _proxy.Execute(request);

            if (response.StatusCode == HttpStatusCode.OK && response.RawBytes != null)
            {
                return response.RawBytes;
            }

            // The message uses the transport error, or the HTTP status description when there is
            // none.
            throw new Exception("Error descargando setup: " + (response.ErrorMessage ?? response.StatusDescription));
        }

        public List<ReleaseNoteVersionDto> GetReleaseNotes(string desde, string producto = "Solrelor")
        {
            var request = new RestRequest("Version/ReleaseNotes", Method.Get);
            request.AddQueryParameter("desde", desde ?? "0.0.0.0", true);
            request.AddQueryParameter("producto", producto, true);
            var response = _proxy.Execute<List<ReleaseNoteVersionDto>>(request);
            // There is no status check, so any failure or empty body gives an empty list.
            return response.Data ?? new List<ReleaseNoteVersionDto>();
        }

        public List<ReleaseNoteVideoDto> GetVideosNovedades(string hasta, string producto = "Solrelor")
        {
            var request = new RestRequest("Version/VideosNovedades", Method.Get);
            // The upper limit is left out entirely when it is null or empty.
            if (!string.IsNullOrEmpty(hasta)) request.AddQueryParameter("hasta", hasta, true);
            request.AddQueryParameter("producto", producto, true);
            var response = _proxy.Execute<List<ReleaseNoteVideoDto>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                // A non-200 reply throws with the transport error, or with the status code and
                // body, e.g. "HTTP 404 ...".
                throw new Exception(response.ErrorMessage ?? $"HTTP {(int)response.StatusCode} {response.Content}");
            }
            return response.Data ?? new List<ReleaseNoteVideoDto>();
        }

        public EstadoConexionDatos TestConexionDatos()
        {
            try
            {
                var request = new RestRequest("Version/Health", Method.Get);
                // Four seconds bounds the probe, so an unreachable server is reported quickly.
                request.Timeout = TimeSpan.FromSeconds(4);
                var response = _proxy.Execute(request);
                if (response.StatusCode == HttpStatusCode.OK) return EstadoConexionDatos.Ok;
                // A 503 reply counts as no connection. A timed-out or failed transport has status
                // 0, so it passes both status tests and is caught by the ResponseStatus check.
                if (response.StatusCode == HttpStatusCode.ServiceUnavailable) return EstadoConexionDatos.SinConexion;
                if (response.ResponseStatus == ResponseStatus.TimedOut || response.ResponseStatus == ResponseStatus.Error) return EstadoConexionDatos.SinConexion;
                // Any other status, e.g. 500 or 404, is reported as indeterminate, and so is any
                // exception caught below.
                return EstadoConexionDatos.Indeterminado;
            }
            catch
            {
                return EstadoConexionDatos.Indeterminado;
            }
        }
    }
}
