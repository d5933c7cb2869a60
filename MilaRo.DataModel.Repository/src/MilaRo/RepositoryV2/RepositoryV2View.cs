/*
 * Reads the "view" endpoints of a REST resource: it lists all rows, reads one page, counts pages
 * and discovers the view's column names, each in a blocking and an async form. Two classes share
 * the same URL scheme. The two-parameter class extends RepositoryV2<T> and appends "/view" to the
 * inherited path on every call, while the one-parameter class stores the suffixed path once in its
 * constructor. Filters from a CreadorFiltres travel as query parameters, and the column list is
 * fetched lazily to build those filter creators. The full listings retry once after a transient
 * error.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    /// <summary>
    /// Rows are typed as T_view. The proxy, path, SetFilterParameters, EsErrorTransitorio and
    /// FormatearErrorRest members used here come from RepositoryV2&lt;T&gt;.
    /// </summary>
    public class RepositoryV2View<T, T_view> : RepositoryV2<T>, IRepositoryV2View<T, T_view> where T : class where T_view : class
    {
        string[] _columns_view;
        public string[] columns_view
        {
            get
            {
                // Columns are cached after the first non-empty fetch. A null or empty answer is
                // not cached, so every later access calls the server again.
                if (_columns_view == null || _columns_view.Length == 0)
                {
                    _columns_view = GetColumnsView();
                }
                return _columns_view;
            }
        }

        public RepositoryV2View(RestClient proxy, string path) : base(proxy, path)
        {
        }

        public IEnumerable<T_view> GetAllView(CreadorFiltres<T_view> filtres = null)
        {
            var request = new RestRequest(path + "/view", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T_view>>(request);
            //Maneig d'errors transitoris que simula el codi http 404
            if (EsErrorTransitorio(response))
            {
                // Only one retry is made, after a blocking 500 ms pause. The request is rebuilt
                // and the filters applied again, so the second attempt sends the same URL and
                // query.
                System.Threading.Thread.Sleep(500);
                request = new RestRequest(path + "/view", Method.Get);
                request = SetFilterParameters(request,filtres);
                response = proxy.Execute<IEnumerable<T_view>>(request);
            }
            // A 404 is read as "no rows" and gives an empty sequence. Any other non-OK status
            // throws, with a message built from the method name and the view type name.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            else if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest("GetAllView", typeof(T_view).Name, response));
            }
            // A 200 without deserialized data also yields an empty sequence, so this method never
            // returns null.
            return response.Data ?? Enumerable.Empty<T_view>();
        }

        public async Task<IEnumerable<T_view>> GetAllViewAsync(CreadorFiltres<T_view> filtres = null)
        {
            var request = new RestRequest(path + "/view", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            if (EsErrorTransitorio(response))
            {
                // Uses the same single retry as GetAllView, but waits with Task.Delay so the
                // calling thread is not blocked.
                await Task.Delay(500);
                request = new RestRequest(path + "/view", Method.Get);
                request = SetFilterParameters(request,filtres);
                response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            }
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            else if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest("GetAllViewAsync", typeof(T_view).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T_view>();
        }

        /// <summary>
        /// The status is not checked here; whatever Data holds is returned, even after a failure.
        /// </summary>
        public string[] GetColumnsView()
        {
            var request = new RestRequest(path + "/view/columns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            return response.Data;
        }

        /// <summary>
        /// This async variant does not fill the columns_view cache.
        /// </summary>
        public async Task<string[]> GetColumnsViewAsync()
        {
            var request = new RestRequest(path + "/view/columns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            return response.Data;
        }

        /// <summary>
        /// Reading columns_view triggers the columns request on first use, so building a filter
        /// creator may call the server.
        /// </summary>
        public CreadorFiltres<T_view> GetCreadorFiltresView()
        {
            return new CreadorFiltres<T_view>(columns_view);
        }

        public int GetNPagesView(int size, CreadorFiltres<T_view> filtres = null)
        {
            // Asks how many pages of the given size match the filters; for example, size 50
            // requests "{path}/view/50". Data is returned without a status check.
            var request = new RestRequest($"{path}/view/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        public async Task<int> GetNPagesViewAsync(int size, CreadorFiltres<T_view> filtres = null)
        {
            var request = new RestRequest($"{path}/view/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }

        public IEnumerable<T_view> GetPageView(int size, int page, CreadorFiltres<T_view> filtres = null)
        {
            // Size 50 and page 2 request "{path}/view/50/2". Only a 404 becomes an empty sequence;
            // other failures return Data as it is, which may be null.
            var request = new RestRequest($"{path}/view/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T_view>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            return response.Data;
        }

        public async Task<IEnumerable<T_view>> GetPageViewAsync(int size, int page, CreadorFiltres<T_view> filtres = null)
        {
            var request = new RestRequest($"{path}/view/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            return response.Data;
        }
    }

    /// <summary>
    /// Works on its own, without the RepositoryV2&lt;T&gt; base class, and keeps its own proxy and
    /// paths. Unlike the two-parameter class, its columns, page-count and page calls return null or
    /// 0 on any non-OK status instead of passing Data through.
    /// </summary>
    public class RepositoryV2View<T> : IRepositoryV2View<T> where T : class
    {
        protected readonly RestClient proxy;
        protected readonly string path;
        protected readonly string path_base;

        string[] _columns_view;
        public string[] columns_view
        {
            get
            {
                if (_columns_view == null || _columns_view.Length == 0)
                {
                    _columns_view = GetColumnsView();
                }
                return _columns_view;
            }
        }

        public RepositoryV2View(RestClient proxy,  string path)
        {
            this.proxy = proxy;
            // Every URL of this class is built from the suffixed path, so "Articles" becomes
            // "Articles/view". The path_base field keeps the value as it was passed in.
            this.path = path + "/view";
            this.path_base = path;
        }

        public IEnumerable<T> GetAllView(CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T>>(request);
            //Maneig d'errors transitoris que simula el codi http 404
            if (RepositoryV2<T>.EsErrorTransitorio(response))
            {
                System.Threading.Thread.Sleep(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = proxy.Execute<IEnumerable<T>>(request);
            }
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T>();
            }
            else if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(RepositoryV2<T>.FormatearErrorRest("GetAllView", typeof(T).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        public async Task<IEnumerable<T>> GetAllViewAsync(CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (RepositoryV2<T>.EsErrorTransitorio(response))
            {
                await Task.Delay(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            }
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T>();
            }
            else if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(RepositoryV2<T>.FormatearErrorRest("GetAllViewAsync", typeof(T).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        public string[] GetColumnsView()
        {
            var request = new RestRequest(path + "/columns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            // A non-OK status gives null. Because columns_view does not cache null, the next
            // access fetches again.
            if (response.StatusCode != HttpStatusCode.OK) { return null;  }
            return response.Data;
        }

        public async Task<string[]> GetColumnsViewAsync()
        {
            var request = new RestRequest(path + "/columns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        public CreadorFiltres<T> GetCreadorFiltresView()
        {
            return new CreadorFiltres<T>(columns_view);
        }

        public int GetNPagesView(int size, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<int>(request);
            // A failed request reads as zero pages, which cannot be told apart from an empty
            // result.
            if (response.StatusCode != HttpStatusCode.OK) { return 0; }
            return response.Data;
        }

        public async Task<int> GetNPagesViewAsync(int size, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<int>(request);
            if (response.StatusCode != HttpStatusCode.OK) { return 0; }
            return response.Data;
        }

        public IEnumerable<T> GetPageView(int size, int page, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T>>(request);
            // Any non-OK status, 404 included, gives null rather than an empty sequence, so
            // callers must check for null.
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        public async Task<IEnumerable<T>> GetPageViewAsync(int size, int page, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (response.StatusCode != HttpStatusCode.OK) { return null; }
            return response.Data;
        }

        /// <summary>
        /// Adds each filter value as a query parameter under its own key, and each comparison type
        /// under that key plus "_t". For example, a value codi=A1 with a comparison codi=eq yields
        /// ?codi=A1&amp;codi_t=eq. A null filter leaves the request unchanged, and the same request
        /// instance is returned.
        /// </summary>
        protected RestRequest SetFilterParameters<Tipus> (RestRequest request, CreadorFiltres<Tipus> filtres = null) where Tipus :class
        {
            if (filtres != null)
            {
                foreach (var valor in filtres.valors)
                {
                    request.AddQueryParameter(valor.Key, valor.Value);
                }
                foreach (var tipus_comparacio in filtres.tipus_comparacio)
                {
                    request.AddQueryParameter(tipus_comparacio.Key + "_t", tipus_comparacio.Value);
                }
            }
            return request;
        }
    }
}
