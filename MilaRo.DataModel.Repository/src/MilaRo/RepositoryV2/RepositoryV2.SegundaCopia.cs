/*
 * Talks to one REST resource under path through a RestSharp client, with synchronous and
 * asynchronous versions of create, read, update, delete, paging, counting and existence calls.
 * Key, column and required-column names are fetched from sub-paths on first use and cached in the
 * lazy properties. Update and GetCreadorFiltres read those properties, so these calls may first
 * issue metadata requests. SetFilterParameters turns filters built by CreadorFiltres into query
 * parameters. GetAll and GetAllAsync retry once on transient failures and throw on other errors,
 * while other calls map a failed status to null, false or an empty array, or return the response
 * data unchecked.
 */
using BelteFen;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace MilaRo.RepositoryV2
{
    public class RepositoryV2<T> : IRepositoryV2<T> where T : class
    {
        protected readonly RestClient proxy;
        protected readonly string path;
        /// <summary>
        /// An empty array means not loaded yet: the properties below refetch whenever their cached
        /// array is empty, so a failed fetch is retried on the next access.
        /// </summary>
        string[] _pks = new string[0];
        string[] _columns = new string[0];
        string[] _required_columns = new string[0];

        public string[] pks
        {
            get
            {
                if (!_pks.Any())
                {
                    _pks = GetPKS();
                }
                return _pks;
            }
        }

        public string[] columns
        {
            get
            {
                if (!_columns.Any())
                {
                    _columns = GetColumns();
                }
                return _columns;
            }
        }

        public string[] required_columns
        {
            get
            {
                if (!_required_columns.Any())
                {
                    // GetRequiredColumns returns Data without a status check, so a failed call can
                    // return null; it is stored as an empty array and fetched again next time.
                    _required_columns = GetRequiredColumns() ?? new string[0];
                }
                return _required_columns;
            }
        }

        /// <summary>
        /// Path is the base route that every request below extends.
        /// </summary>
        public RepositoryV2(RestClient proxy, string path)
        {
            this.proxy = proxy;
            this.path = path;
        }

        /// <summary>
        /// Only 201 Created counts as success; any other status, including 200, returns null.
        /// </summary>
        public T Create(T entity)
        {
            RestRequest request = new RestRequest(path, Method.Post);
            request.AddBody(entity);
            var response = proxy.Execute<T>(request);
            if (response.StatusCode != HttpStatusCode.Created)
            {
                return default(T);
            }
            return response.Data;
        }

        public async Task<T> CreateAsync(T entity)
        {
            RestRequest request = new RestRequest(path, Method.Post);
            request.AddBody(entity);
            var response = await proxy.ExecuteAsync<T>(request);
            if (response.StatusCode != HttpStatusCode.Created)
            {
                return default(T);
            }
            return response.Data;
        }

        /// <summary>
        /// The entity is sent in the body of the DELETE. Only 200 OK counts as success, so a 204 No
        /// Content reply returns false.
        /// </summary>
        public bool Delete(T entity)
        {
            RestRequest request = new RestRequest(path, Method.Delete);
            request.AddBody(entity);
            RestResponse response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }

        public async Task<bool> DeleteAsync(T entity)
        {
            RestRequest request = new RestRequest(path, Method.Delete);
            request.AddBody(entity);
            RestResponse response = await proxy.ExecuteAsync(request);
            return response.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// With no filters, the whole resource is requested.
        /// </summary>
        public IEnumerable<T> GetAll(CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T>>(request);
            // A transient failure is retried exactly once, after 500 ms, with a freshly built
            // request carrying the same filters. If the second attempt also fails, it falls
            // through to the status checks below.
            if (EsErrorTransitorio(response))
            {
                Thread.Sleep(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = proxy.Execute<IEnumerable<T>>(request);
            }
            // A 404 means no matches and yields an empty sequence rather than an error. Any other
            // non-200 status throws with the text from FormatearErrorRest, and an OK reply with no
            // body also yields an empty sequence.
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return Enumerable.Empty<T>();
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest(nameof(GetAll), typeof(T).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// Same flow as GetAll, but it waits with Task.Delay instead of blocking the thread.
        /// </summary>
        public async Task<IEnumerable<T>> GetAllAsync(CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (EsErrorTransitorio(response))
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
            if (response.StatusCode != HttpStatusCode.OK)
            {
                throw new Exception(FormatearErrorRest(nameof(GetAllAsync), typeof(T).Name, response));
            }
            return response.Data ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// A missing response and every 5xx status get one retry; 4xx statuses such as 404 do not.
        /// </summary>
        internal static bool EsErrorTransitorio(RestResponse response)
        {
            int statusCode = (int)response.StatusCode;
            // 0 = sin respuesta (timeout/conexion)
            return statusCode == 0 || (statusCode >= 500 && statusCode <= 599);
        }

        /// <summary>
        /// For GetAll on a type named Item with a 503 reply and no error details, the text is
        /// "GetAll&lt;Item&gt; fallo: HTTP 503 ServiceUnavailable". A captured exception's type and
        /// message are used in preference to ErrorMessage.
        /// </summary>
        internal static string FormatearErrorRest(string metodo, string tipo, RestResponse response)
        {
            int statusCode = (int)response.StatusCode;
            string detalle = response.ErrorException != null
                ? $" | {response.ErrorException.GetType().Name}: {response.ErrorException.Message}"
                : !string.IsNullOrEmpty(response.ErrorMessage)
                    ? $" | {response.ErrorMessage}"
                    : string.Empty;
            return $"{metodo}<{tipo}> fallo: HTTP {statusCode} {response.StatusCode}{detalle}";
        }

        /// <summary>
        /// Throws before any request unless every key column has a valued filter. Unlike GetAll,
        /// there is no retry, and any non-200 status, 404 included, returns null. On success, the
        /// first listed row is returned.
        /// </summary>
        public T GetEntity(CreadorFiltres<T> filtres)
        {
            if (!filtres.ComprovarPKSAFiltres())
            {
                throw new Exception("Para importar un registro es imprescindible que se especifiquen todas las PKS.");
            }
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return default(T);
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return default(T);
            }
            return response.Data.First();
        }

        /// <summary>
        /// Same checks and results as GetEntity, awaited.
        /// </summary>
        public async Task<T> GetEntityAsync(CreadorFiltres<T> filtres)
        {
            if (!filtres.ComprovarPKSAFiltres())
            {
                throw new Exception("Para importar un registro es imprescindible que se especifiquen todas las PKS.");
            }
            RestRequest request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
            {
                return default(T);
            }
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return default(T);
            }
            return response.Data.First();
        }

        /// <summary>
        /// Reading columns and pks here can trigger metadata requests before the PUT. The key
        /// values are read from the entity and sent as query parameters, while the whole entity
        /// goes in the body. Only 200 OK counts as success.
        /// </summary>
        public bool Update(T entity)
        {
            CreadorFiltres<T> filtres = new CreadorFiltres<T>(columns, pks);
            // This throws when the resource reported no key columns, including when the pks fetch
            // failed and left an empty array.
            filtres.GetPKSFiltersFromEntity(entity);
            RestRequest request = new RestRequest(path, Method.Put);
            request.AddBody(entity);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return true;
        }

        public async Task<bool> UpdateAsync(T entity)
        {
            CreadorFiltres<T> filtres = new CreadorFiltres<T>(columns, pks);
            filtres.GetPKSFiltersFromEntity(entity);
            RestRequest request = new RestRequest(path, Method.Put);
            request.AddBody(entity);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The page size is a path segment, as in path/size. The status is not checked, so whatever
        /// Data holds is returned.
        /// </summary>
        public int GetNPages(int size, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        /// <summary>
        /// Async form of GetNPages, with the same unchecked result.
        /// </summary>
        public async Task<int> GetNPagesAsync(int size, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }

        /// <summary>
        /// Requests path/size/page; any non-200 status, 404 included, returns null rather than an
        /// empty sequence.
        /// </summary>
        public IEnumerable<T> GetPage(int size, int page, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<IEnumerable<T>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        public async Task<IEnumerable<T>> GetPageAsync(int size, int page, CreadorFiltres<T> filtres = null)
        {
            RestRequest request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<IEnumerable<T>>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return null;
            }
            return response.Data;
        }

        /// <summary>
        /// A failed call returns an empty array, which the pks property treats as not loaded.
        /// </summary>
        public string[] GetPKS()
        {
            RestRequest request = new RestRequest(path + "/pks", Method.Get);
            var response = proxy.Execute<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new string[0];
            }
            return response.Data;
        }

        public async Task<string[]> GetPKSAsync()
        {
            RestRequest request = new RestRequest(path + "/pks", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new string[0];
            }
            return response.Data;
        }

        /// <summary>
        /// Same contract as GetPKS, and it feeds the columns property.
        /// </summary>
        public string[] GetColumns()
        {
            RestRequest request = new RestRequest(path + "/columns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new string[0];
            }
            return response.Data;
        }

        public async Task<string[]> GetColumnsAsync()
        {
            RestRequest request = new RestRequest(path + "/columns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
            {
                return new string[0];
            }
            return response.Data;
        }

        /// <summary>
        /// Passes the cached columns and pks to the new builder, so NewParameter accepts only this
        /// resource's columns. The first call may fetch both lists.
        /// </summary>
        public CreadorFiltres<T> GetCreadorFiltres()
        {
            return new CreadorFiltres<T>(columns, pks);
        }

        /// <summary>
        /// Generic over the entity type so that view filters for another type can reuse it. Each
        /// value becomes a query parameter named by its minted key, such as "%Id%0" = "5". Each
        /// comparison type is sent under the same key plus "_t", such as "%Id%0_t". Passing true
        /// asks RestSharp to encode them.
        /// </summary>
        protected RestRequest SetFilterParameters<Tipus>(RestRequest request, CreadorFiltres<Tipus> filtres = null) where Tipus : class
        {
            if (filtres != null)
            {
                foreach (var item in filtres.valors)
                {
                    request.AddQueryParameter(item.Key, item.Value, true);
                }

                foreach (var item in filtres.tipus_comparacio)
                {
                    request.AddQueryParameter(item.Key + "_t", item.Value, true);
                }
            }
            return request;
        }

        /// <summary>
        /// Queries path/exist with the filters and returns the deserialised flag without checking
        /// the status.
        /// </summary>
        public bool Exist(CreadorFiltres<T> creadorFiltres)
        {
            RestRequest request = new RestRequest(path + "/exist", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = proxy.Execute<bool>(request);
            return response.Data;
        }

        public async Task<bool> ExistAsync(CreadorFiltres<T> creadorFiltres)
        {
            RestRequest request = new RestRequest(path + "/exist", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = await proxy.ExecuteAsync<bool>(request);
            return response.Data;
        }

        /// <summary>
        /// No status check here; see required_columns for how a null result is handled.
        /// </summary>
        public string[] GetRequiredColumns()
        {
            RestRequest request = new RestRequest(path + "/requiredColumns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            return response.Data;
        }

        public async Task<string[]> GetRequiredColumnsAsync()
        {
            RestRequest request = new RestRequest(path + "/requiredColumns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            return response.Data;
        }

        /// <summary>
        /// Queries path/count with optional filters; the status is not checked before the number is
        /// returned.
        /// </summary>
        public int Count(CreadorFiltres<T> creadorFiltres = null)
        {
            RestRequest request = new RestRequest(path + "/count", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        public async Task<int> CountAsync(CreadorFiltres<T> creadorFiltres = null)
        {
            RestRequest request = new RestRequest(path + "/count", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }
    }
}
