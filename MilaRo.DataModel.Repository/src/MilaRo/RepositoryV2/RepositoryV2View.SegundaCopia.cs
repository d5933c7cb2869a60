/*
 * Extends the base repository with read-only access to a view of the same resource, served under
 * path/view and typed as T_view. The view's column names are fetched lazily and feed a filter
 * builder for T_view, whose filters go through the inherited SetFilterParameters. Listing reuses
 * the base retry and error handling. Paging and column calls check statuses less strictly than
 * their base counterparts.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    public class RepositoryV2View<T, T_view> : RepositoryV2<T>, IRepositoryV2View<T, T_view> where T : class where T_view : class
    {
        /// <summary>
        /// Null or empty means not loaded, and columns_view refetches in either case.
        /// </summary>
        private string[] _columns_view;

        public string[] columns_view
        {
            get
            {
                // GetColumnsView does not check the status, so a failed call may store null, and
                // the next access then fetches again.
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

        /// <summary>
        /// Mirrors GetAll for the view route: one retry after 500 ms on a missing response or a 5xx
        /// status, and an empty sequence on 404 or an empty body. Any other failure throws an
        /// exception whose message names T_view.
        /// </summary>
        public IEnumerable<T_view> GetAllView(CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T_view>>(request);
            if (EsErrorTransitorio(response))
            {
                Thread.Sleep(500);
                request = new RestRequest($"{path}/view", Method.Get);
                request = SetFilterParameters(request, filtres);
                response = proxy.Execute<IEnumerable<T_view>>(request);
            }
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest(nameof(GetAllView), typeof(T_view).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T_view>();
        }

        /// <summary>
        /// Async form of GetAllView, waiting with Task.Delay instead of blocking.
        /// </summary>
        public async Task<IEnumerable<T_view>> GetAllViewAsync(CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            if (EsErrorTransitorio(response))
            {
                await Task.Delay(500);
                request = new RestRequest($"{path}/view", Method.Get);
                request = SetFilterParameters(request, filtres);
                response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            }
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest(nameof(GetAllViewAsync), typeof(T_view).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T_view>();
        }

        /// <summary>
        /// Returns the response data without a status check, unlike GetColumns in the base class.
        /// </summary>
        public string[] GetColumnsView()
        {
            RestRequest request = new RestRequest(path + "/view/columns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            return response.Data;
        }

        public async Task<string[]> GetColumnsViewAsync()
        {
            RestRequest request = new RestRequest(path + "/view/columns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            return response.Data;
        }

        /// <summary>
        /// Built from the view columns only, with no key list; the first call may fetch those
        /// columns.
        /// </summary>
        public CreadorFiltres<T_view> GetCreadorFiltresView()
        {
            return new CreadorFiltres<T_view>(columns_view);
        }

        /// <summary>
        /// Page count for the view at path/view/size; the status is not checked.
        /// </summary>
        public int GetNPagesView(int size, CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        /// <summary>
        /// Async form of GetNPagesView, with the same unchecked result.
        /// </summary>
        public async Task<int> GetNPagesViewAsync(int size, CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }

        /// <summary>
        /// Only 404 is mapped, to an empty sequence. Any other status returns whatever Data holds,
        /// unlike GetPage, which returns null for every non-200 reply.
        /// </summary>
        public IEnumerable<T_view> GetPageView(int size, int page, CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T_view>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            return response.Data;
        }

        /// <summary>
        /// Same status handling as GetPageView.
        /// </summary>
        public async Task<IEnumerable<T_view>> GetPageViewAsync(int size, int page, CreadorFiltres<T_view> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/view/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T_view>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T_view>();
            }
            return response.Data;
        }
    }
}
