/*
 * Queries the server's Version resource through the injected RestClient: current version string,
 * whether a newer one exists, a refresh request and the setup download. Failure handling differs
 * per call: GetVersion returns an empty string, HasNewVersion and Refresh return an object with
 * Error set, and DownloadSetup throws.
 */
using BelteFen;
using RestSharp;
using System;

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
            var request = new RestRequest("Version");
            var response = _proxy.Execute(request);

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                // The body is read as raw text, so a quoted JSON string comes back without its
                // surrounding quotes.
                return response.Content?.Trim('\"') ?? "";
            }

            return "";
        }

        public HasNewVersionResponse HasNewVersion()
        {
            var request = new RestRequest("Version/HasNew");
            var response = _proxy.Execute<HasNewVersionResponse>(request);
            // When nothing deserialized, the error travels inside the returned object instead of
            // being thrown, with a fixed fallback text when RestSharp gives no message.
            return response.Data ?? new HasNewVersionResponse { Error = response.ErrorMessage ?? "Error desconocido" };
        }

        public RefreshVersionResponse Refresh()
        {
            var request = new RestRequest("Version/Refresh", Method.Post);
            var response = _proxy.Execute<RefreshVersionResponse>(request);
            return response.Data ?? new RefreshVersionResponse { Error = response.ErrorMessage ?? "Error desconocido" };
        }

        public byte[] DownloadSetup()
        {
            var request = new RestRequest("Version/DownloadSetup");
            var response = _proxy.Execute(request);

            // Only a 200 with a body is accepted; the exception text prefers RestSharp's error
            // message over the status description.
            if (response.StatusCode == System.Net.HttpStatusCode.OK && response.RawBytes != null)
            {
                return response.RawBytes;
            }

            throw new Exception("Error descargando setup: " + (response.ErrorMessage ?? response.StatusDescription));
        }
    }
}
