/*
 * Reads a server-side view of T over REST through a shared RestClient, sending every request under
 * the given path with "/view" appended. It can fetch all rows, the view's column names, a page
 * count, or one page, and each has a synchronous and an asynchronous form. Filters from
 * CreadorFiltres become query parameters through SetFilterParameters. Column names are fetched on
 * first use and cached, and GetCreadorFiltresView builds a filter creator from them. Only the
 * GetAllView pair retries a transient failure and throws on errors; the other calls return null or
 * 0 on any non-OK status.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    public class RepositoryV2View<T> : IRepositoryV2View<T> where T : class
    {
        protected readonly RestClient proxy;
        protected readonly string path;
        /// <summary>
        /// Keeps the path exactly as passed in, without the "/view" suffix.
        /// </summary>
        protected readonly string path_base;

        private string[] _columns_view;

        public string[] columns_view
        {
            get
            {
                // An empty array counts the same as null. A view with no columns, or a failed
                // request (GetColumnsView returns null), therefore causes a new request on every
                // access.
                if (_columns_view == null || _columns_view.Length == 0)
                {
                    _columns_view = GetColumnsView();
                }
                return _columns_view;
            }
        }

        public RepositoryV2View(RestClient proxy, string path)
        {
            this.proxy = proxy;
            // For example, "api/clients" sends rows to "api/clients/view" and columns to
            // "api/clients/view/columns".
            this.path = path + "/view";
            path_base = path;
        }

        public IEnumerable<T> GetAllView(CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = proxy.Execute<IEnumerable<T>>(request);
            // There is only one retry, after 500 ms, on a freshly built request with the same
            // filters. Its response goes through the same status checks as the first one.
            if (RepositoryV2<T>.EsErrorTransitorio(response))
            {
                System.Threading.Thread.Sleep(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = proxy.Execute<IEnumerable<T>>(request);
            }
            // NotFound means an empty result, not an error. Any other non-OK status throws with a
            // message built by FormatearErrorRest, and an OK response with no data also yields an
            // empty sequence.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T>();
            }
            else
            {
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    throw new Exception(RepositoryV2<T>.FormatearErrorRest("GetAllView", typeof(T).Name, response));
                }
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        public async Task<IEnumerable<T>> GetAllViewAsync(CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (RepositoryV2<T>.EsErrorTransitorio(response))
            {
                // Task.Delay waits without blocking the calling thread, unlike Thread.Sleep in
                // GetAllView.
                await Task.Delay(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            }
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T>();
            }
            else
            {
                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    throw new Exception(RepositoryV2<T>.FormatearErrorRest("GetAllViewAsync", typeof(T).Name, response));
                }
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        public string[] GetColumnsView()
        {
            RestRequest request = new RestRequest(path + "/columns", Method.Get);

            var response = proxy.Execute<string[]>(request);
            // There is no retry here, and any non-OK status returns null, which the columns_view
            // cache treats as "not loaded yet".
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public async Task<string[]> GetColumnsViewAsync()
        {
            RestRequest request = new RestRequest(path + "/columns", Method.Get);

            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public CreadorFiltres<T> GetCreadorFiltresView()
        {
            // Reads the cached property, so the first call may trigger a synchronous column
            // request.
            return new CreadorFiltres<T>(columns_view);
        }

        public int GetNPagesView(int size, CreadorFiltres<T> filtres = null)
        {
            // A size of 20 requests "{path}/20". A failed request returns 0, which looks the same
            // as zero pages.
            RestRequest request = new RestRequest(string.Format("{0}/{1}", path, size), Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = proxy.Execute<int>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return 0;
            return response.Data;
        }

        public async Task<int> GetNPagesViewAsync(int size, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(string.Format("{0}/{1}", path, size), Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = await proxy.ExecuteAsync<int>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return 0;
            return response.Data;
        }

        public IEnumerable<T> GetPageView(int size, int page, CreadorFiltres<T> filtres = null)
        {
            // A size of 20 and page 3 request "{path}/20/3". Unlike GetAllView, a failure returns
            // null rather than an empty sequence or an exception.
            RestRequest request = new RestRequest(string.Format("{0}/{1}/{2}", path, size, page), Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = proxy.Execute<IEnumerable<T>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public async Task<IEnumerable<T>> GetPageViewAsync(int size, int page, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(string.Format("{0}/{1}/{2}", path, size, page), Method.Get);
            request = SetFilterParameters(request, filtres);

            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Each value in valors is added under its own key, and each comparison type is added under
        /// that key plus "_t". For example, key "nom" sends both "nom" and "nom_t". With null
        /// filtres the request is returned unchanged.
        /// </summary>
        protected RestRequest SetFilterParameters<Tipus>(RestRequest request, CreadorFiltres<Tipus> filtres = null) where Tipus : class
        {
            if (filtres != null)
            {
                foreach (var filtre in filtres.valors)
                {
                    request.AddQueryParameter(filtre.Key, filtre.Value);
                }
                foreach (var filtre in filtres.tipus_comparacio)
                {
                    request.AddQueryParameter(filtre.Key + "_t", filtre.Value);
                }
            }
            return request;
        }
    }
}
