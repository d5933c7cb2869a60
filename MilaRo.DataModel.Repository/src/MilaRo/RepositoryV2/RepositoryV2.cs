/*
 * Reads and writes one entity type through a REST service reached by a RestSharp client and a base
 * path. Writes send the entity as the request body with POST, PUT or DELETE on the path. Reads use
 * GET on the path or on sub-paths such as /size/page, /pks, /columns, /exist and /count, and
 * SetFilterParameters turns a CreadorFiltres into query parameters. Primary keys, columns and
 * required columns are fetched from the server on first read and cached in private arrays, and
 * Update and GetCreadorFiltres depend on those cached lists. GetAll and GetAllAsync retry once on
 * a transient error and throw on failure, while most other calls return null, false or an empty
 * array when the status is not the expected one.
 */
using System;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using BelteFen;
using RestSharp;

namespace MilaRo.RepositoryV2
{
    public class RepositoryV2<T> : IRepositoryV2<T> where T : class
    {
        // Crida o proxy
        protected readonly RestClient proxy;
        /// <summary>
        /// Base resource path; every sub-path is appended to it with "/".
        /// </summary>
        protected readonly string path;
        /// <summary>
        /// Loaded through GetPKS, which returns an empty array on any non-OK status, so a failed
        /// load leaves the cache empty and the next read asks the server again.
        /// </summary>
        public string[] pks
        {
            get
            {
                if (!_pks.Any())  //si encara està buit, el carreguem
                    _pks = GetPKS();
                return _pks;
            }
        }
        public string[] columns
        {
            get
            {
                if (!_columns.Any()) //si encara està buit, el carreguem
                    _columns = GetColumns();
                return _columns;
            }
        }
        public string[] required_columns
        {
            get
            {
                // GetRequiredColumns can return null on failure; it is stored as an empty array and
                // fetched again next time.
                if (!_required_columns.Any()) //si encara està buit, el carreguem
                    _required_columns = GetRequiredColumns() ?? Array.Empty<string>();
                return _required_columns;
            }
        }
        /// <summary>
        /// An empty array means "not loaded yet", so a server answer with zero items is not
        /// remembered and each read requests it again.
        /// </summary>
        private string[] _pks = Array.Empty<string>();
        private string[] _columns = Array.Empty<string>();
        private string[] _required_columns = Array.Empty<string>();
        /// <summary>
        /// No request is made here; metadata is fetched only when pks, columns or required_columns
        /// is first read.
        /// </summary>
        public RepositoryV2(RestClient proxy, string path)
        {
            this.proxy = proxy;
            this.path = path;
        }
        
        /// <summary>
        /// Only 201 Created counts as success; any other status, 200 OK included, returns null.
        /// </summary>
        public T Create(T entity)
        {
            var request = new RestRequest(path, Method.Post);
            request.AddBody(entity);
            var response = proxy.Execute<T>(request);
            if (response.StatusCode != HttpStatusCode.Created)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Same rule as Create: anything other than 201 Created yields null.
        /// </summary>
        public async Task<T> CreateAsync(T entity)
        {
            var request = new RestRequest(path, Method.Post);
            request.AddBody(entity);
            var response = await proxy.ExecuteAsync<T>(request);
            if (response.StatusCode != HttpStatusCode.Created)
                return null;
            return response.Data;
        }

        /// <summary>
        /// Crea una entitat i retorna un missatge d'error detallat a nivell d'HTTP/servidor quan falla.
        /// </summary>
        public T CreateWithError(T entity, out string errorMessage)
        {
            errorMessage = null;
            var request = new RestRequest(path, Method.Post);
            request.AddBody(entity);
            var response = proxy.Execute<T>(request);

            if (response.StatusCode == HttpStatusCode.Created)
                return response.Data;

            // Blank values become null, so the chain below can choose its message just by which
            // parts are present.
            var body = string.IsNullOrWhiteSpace(response.Content) ? null : response.Content.Trim();
            var restMsg = string.IsNullOrWhiteSpace(response.ErrorMessage) ? null : response.ErrorMessage.Trim();
            // Example: a 1000-character body keeps its first 800 characters plus "…", 801 in all.
            if (!string.IsNullOrEmpty(body) && body.Length > 800)
                body = body.Substring(0, 800) + "…";

            // Example: status 400 with body "x" and ErrorMessage "y" gives "HTTP 400: x (y)"; when
            // no response arrives the status is 0, so the text starts "HTTP 0:".
            if (body != null && restMsg != null)
                errorMessage = $"HTTP {(int)response.StatusCode}: {body} ({restMsg})";
            else if (body != null)
                errorMessage = $"HTTP {(int)response.StatusCode}: {body}";
            else if (restMsg != null)
                errorMessage = $"HTTP {(int)response.StatusCode}: {restMsg}";
            else
                errorMessage = $"HTTP {(int)response.StatusCode}: sin detalle en el cuerpo de respuesta.";

            return null;
        }
        
        /// <summary>
        /// The entity goes in the body of the DELETE, and only 200 OK returns true, so a 204 No
        /// Content answer is reported as false.
        /// </summary>
        public bool Delete(T entity)
        {
            var request = new RestRequest(path, Method.Delete);
            request.AddBody(entity);
            var response = proxy.Execute(request);
            return response.StatusCode == HttpStatusCode.OK;
        }

        public async Task<bool> DeleteAsync(T entity)
        {
            var request = new RestRequest(path, Method.Delete);
            request.AddBody(entity);
            var response = await proxy.ExecuteAsync(request);
            return response.StatusCode == HttpStatusCode.OK;
        }
        
        // filtres (universals) -> busca per una string que es qualsevol cosa
        public System.Collections.Generic.IEnumerable<T> GetAll(CreadorFiltres<T> filtres = null)
        {
            // primer intent de GET
            var request = new RestRequest(path, Method.Get);
            // With null filters nothing is added and the whole collection is requested.
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<System.Collections.Generic.IEnumerable<T>>(request);

            // ERROR TEMPORAL: típicament error de connexió(0), 5xx, o desconnexió de xarxa puntual. 
            // Reintentem una vegada abans de considerar-lo realment desconnectat.
            if (EsErrorTransitorio(response))
            {
                // Blocks the calling thread for 500 ms, then builds a new request with the same
                // filters; only one retry is made and its result is used whatever it is.
                System.Threading.Thread.Sleep(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = proxy.Execute<System.Collections.Generic.IEnumerable<T>>(request);
            }

            // 404 is read as "no rows"; any other non-OK status throws, including a second
            // transient error, e.g. a repeated 503 for T = Order gives "GetAll<Order> fallo: HTTP
            // 503 ServiceUnavailable".
            if (response.StatusCode == HttpStatusCode.NotFound)
                return Enumerable.Empty<T>();
            if(response.StatusCode != HttpStatusCode.OK)
                throw new Exception(FormatearErrorRest(nameof(GetAll), typeof(T).Name, response));
            return response.Data ?? Enumerable.Empty<T>();
        }

        public async Task<System.Collections.Generic.IEnumerable<T>> GetAllAsync(CreadorFiltres<T> filtres = null)
        {
            // primer intent de GET, amb la mateixa tolerància a errors temporals que la versió síncrona
            var request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<System.Collections.Generic.IEnumerable<T>>(request);

            // Task.Delay waits without blocking a thread, unlike the Thread.Sleep in GetAll.
            if (EsErrorTransitorio(response))
            {
                await Task.Delay(500);
                request = new RestRequest(path, Method.Get);
                request = SetFilterParameters(request, filtres);
                response = await proxy.ExecuteAsync<System.Collections.Generic.IEnumerable<T>>(request);
            }

            if (response.StatusCode == HttpStatusCode.NotFound)
                return Enumerable.Empty<T>();
            if(response.StatusCode != HttpStatusCode.OK)
                throw new Exception(FormatearErrorRest(nameof(GetAllAsync), typeof(T).Name, response));
            return response.Data ?? Enumerable.Empty<T>();
        }

        /// <summary>
        /// True for status 0 (no response) and for 500 to 599; for example 502 is retried, while
        /// 401, 404 and 429 are not.
        /// </summary>
        internal static bool EsErrorTransitorio(RestResponse response)
        {
            var code = (int)response.StatusCode;
            return code == 0 || (code >= 500 && code <= 599);
        }

        /// <summary>
        /// The exception type and message are preferred; the RestSharp ErrorMessage is used only
        /// when no exception is recorded, and neither part appears when both are missing.
        /// </summary>
        internal static string FormatearErrorRest(string metodo, string tipo, RestResponse response)
        {
            var code = (int)response.StatusCode;
            var exceptionPart = response.ErrorException != null
                ? $" | {response.ErrorException.GetType().Name}: {response.ErrorException.Message}"
                : (!string.IsNullOrEmpty(response.ErrorMessage) ? $" | {response.ErrorMessage}" : string.Empty);

            return $"{metodo}<{tipo}> fallo: HTTP {code} {response.StatusCode}{exceptionPart}";
        }
        
        /// <summary>
        /// Every PK must have a filter, so the filters should carry the PK list, as those from
        /// GetCreadorFiltres do; unlike GetAll, any non-OK status returns null, and only the first
        /// row is returned.
        /// </summary>
        public T GetEntity(CreadorFiltres<T> filtres)
        {
            if (!filtres.ComprovarPKSAFiltres())
                throw new Exception("Para importar un registro es imprescindible que se especifiquen todas las PKS.");
            var request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<System.Collections.Generic.IEnumerable<T>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            if(response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data?.FirstOrDefault();
        }

        public async Task<T> GetEntityAsync(CreadorFiltres<T> filtres)
        {
            if (!filtres.ComprovarPKSAFiltres())
                throw new Exception("Para importar un registro es imprescindible que se especifiquen todas las PKS.");
            var request = new RestRequest(path, Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<System.Collections.Generic.IEnumerable<T>>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;
            if(response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data?.FirstOrDefault();
        }
        
        /// <summary>
        /// PK values are read from the entity by reflection and sent as query parameters next to
        /// the body, so the server locates the row by them; reading columns and pks may first
        /// trigger /columns and /pks, and an empty PK list makes GetPKSFiltersFromEntity throw.
        /// </summary>
        public bool Update(T entity)
        {
            // actualizamos la entidad pasada por body de nuestro path
            // en el servidor buscaremos por las primary keys
            var creador_filtres = new CreadorFiltres<T>(columns, pks);
            // creamos los filtros de las pks de la entidad recibida
            creador_filtres.GetPKSFiltersFromEntity(entity);
            var request = new RestRequest(path, Method.Put);
            request.AddBody(entity);
            request = SetFilterParameters(request, creador_filtres);
            var response = proxy.Execute(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return false;
            return true;
        }

        /// <summary>
        /// Same steps as Update, with the PUT awaited.
        /// </summary>
        public async Task<bool> UpdateAsync(T entity)
        {
            // actualizamos la entidad pasada por body de nuestro path
            // en el servidor buscaremos por las primary keys
            var creador_filtres = new CreadorFiltres<T>(columns, pks);
            // creamos los filtros de las pks de la entidad recibida
            creador_filtres.GetPKSFiltersFromEntity(entity);
            var request = new RestRequest(path, Method.Put);
            request.AddBody(entity);
            request = SetFilterParameters(request, creador_filtres);
            var response = await proxy.ExecuteAsync(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return false;
            return true;
        }
        
        /// <summary>
        /// Page size goes into the path, and Data is returned without checking the status code.
        /// </summary>
        public int GetNPages(int size, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        public async Task<int> GetNPagesAsync(int size, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }
        
        /// <summary>
        /// A non-OK status returns null rather than an empty sequence, so callers must check for
        /// null; the page number is passed straight into the path.
        /// </summary>
        public System.Collections.Generic.IEnumerable<T> GetPage(int size, int page, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = proxy.Execute<System.Collections.Generic.IEnumerable<T>>(request);
            if(response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }

        public async Task<System.Collections.Generic.IEnumerable<T>> GetPageAsync(int size, int page, CreadorFiltres<T> filtres = null)
        {
            var request = new RestRequest($"{path}/{size}/{page}", Method.Get);
            request = SetFilterParameters(request, filtres);
            var response = await proxy.ExecuteAsync<System.Collections.Generic.IEnumerable<T>>(request);
            if(response.StatusCode != HttpStatusCode.OK)
                return null;
            return response.Data;
        }
        
        /// <summary>
        /// Any non-OK status maps to an empty array, which the pks property treats as "not loaded".
        /// </summary>
        public string[] GetPKS()
        {
            var request = new RestRequest($"{path}/pks", Method.Get);
            var response = proxy.Execute<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Array.Empty<string>();
            return response.Data;
        }

        public async Task<string[]> GetPKSAsync()
        {
            var request = new RestRequest($"{path}/pks", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Array.Empty<string>();
            return response.Data;
        }
        
        /// <summary>
        /// Same mapping as GetPKS, feeding the columns property.
        /// </summary>
        public string[] GetColumns()
        {
            var request = new RestRequest($"{path}/columns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Array.Empty<string>();
            return response.Data;
        }

        public async Task<string[]> GetColumnsAsync()
        {
            var request = new RestRequest($"{path}/columns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            if (response.StatusCode != HttpStatusCode.OK)
                return Array.Empty<string>();
            return response.Data;
        }

        // creem el creador de filtres amb les columnes i pks de la nostra view/entidad
        // els pks son obligatoris per a busquedes per GetEntity i per updates, opcionals per d'altres GetMethods
        public CreadorFiltres<T> GetCreadorFiltres()
        {
            // Reading columns and pks here can cost two requests the first time.
            return new CreadorFiltres<T>(columns, pks);
        }
        
        /// <summary>
        /// Each filter key goes out unchanged as a query parameter, and its comparison kind goes
        /// under the same key plus "_t"; e.g. key "%Nom%0" with value "Ana" gives "%Nom%0=Ana" and
        /// "%Nom%0_t". The generic type lets filters built for any entity type be used.
        /// </summary>
        protected RestRequest SetFilterParameters<Tipus>(RestRequest request,  CreadorFiltres<Tipus> filtres = null) where Tipus : class
        {
            if (filtres != null)
            {
                foreach (var item in filtres.valors)
                    request.AddQueryParameter(item.Key, item.Value);
                foreach (var item in filtres.tipus_comparacio)
                    request.AddQueryParameter(item.Key + "_t", item.Value);
            }
            return request;
        }
        
        /// <summary>
        /// Data is returned without checking the status code.
        /// </summary>
        public bool Exist(CreadorFiltres<T> creadorFiltres)
        {
            var request = new RestRequest(path+"/exist", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = proxy.Execute<bool>(request);
            return response.Data;
        }

        public async Task<bool> ExistAsync(CreadorFiltres<T> creadorFiltres)
        {
            var request = new RestRequest(path + "/exist", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = await proxy.ExecuteAsync<bool>(request);
            return response.Data;
        }

        /// <summary>
        /// Data is returned without checking the status, so it can be null; the required_columns
        /// property replaces null with an empty array.
        /// </summary>
        public string[] GetRequiredColumns()
        {
            var request = new RestRequest($"{path}/requiredColumns", Method.Get);
            var response = proxy.Execute<string[]>(request);
            return response.Data;
        }

        public async Task<string[]> GetRequiredColumnsAsync()
        {
            var request = new RestRequest($"{path}/requiredColumns", Method.Get);
            var response = await proxy.ExecuteAsync<string[]>(request);
            return response.Data;
        }
        
        /// <summary>
        /// With null filters every row at the path is counted, and Data is returned without
        /// checking the status code.
        /// </summary>
        public int Count(CreadorFiltres<T> creadorFiltres = null)
        {
            var request = new RestRequest(path+"/count", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = proxy.Execute<int>(request);
            return response.Data;
        }

        public async Task<int> CountAsync(CreadorFiltres<T> creadorFiltres = null)
        {
            var request = new RestRequest(path + "/count", Method.Get);
            request = SetFilterParameters(request, creadorFiltres);
            var response = await proxy.ExecuteAsync<int>(request);
            return response.Data;
        }
    }
}
