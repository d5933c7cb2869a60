/*
 * Wraps a RestSharp client so that each entity type gets the same list, paging, lookup, create,
 * update, delete and existence calls against one REST route, every URL being UrlPart plus a fixed
 * suffix such as /GetAllPaged/{pageSize}/{nPage} or /ByCodigo?id=.... Unfiltered list getters turn
 * a null result into an empty sequence. Filtered calls POST a FiltroBusquedaServicio as JSON,
 * accept only 200 and rethrow any failure as a new Exception. Single-record calls map individual
 * status codes to null, exceptions or true, while Delete and DeleteByEntity report status outcomes
 * in an ApiResp. ODataResult, ODataRespuesta and ODataResultado are plain reply shapes holding a
 * list and, in two of them, an optional total.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Reply shape whose list sits in a lower-case value property, so it matches a JSON member
    /// named value without any attribute.
    /// </summary>
    public class ODataResult<T>
    {
        public List<T> value { get; set; }
    }
    public class ODataRespuesta<T>
    {
        public List<T> value { get; set; }

        [JsonPropertyName("@odata.count")]
        public long? Total { get; set; }
    }
    /// <summary>
    /// Carries the same list and total as ODataRespuesta under Spanish names, with no JSON name
    /// mapping of its own.
    /// </summary>
    public class ODataResultado<T>
    {
        public List<T> Valor { get; set; }
        public long? Total { get; set; }
    }


    /// <summary>
    /// Every method makes exactly one request through the shared Proxy and keeps no state between
    /// calls beyond Proxy and UrlPart.
    /// </summary>
    public class Repository<TEntity> : IRepository<TEntity> where TEntity : class
    {

        protected readonly RestClient Proxy;
        /// <summary>
        /// Base route for the entity; each path is built by appending to it, so a trailing slash
        /// here would yield paths such as api/x//ByCodigo.
        /// </summary>
        protected readonly string UrlPart = "";

        public Repository(RestClient proxy, string urlPart)
        {
            this.Proxy = proxy;
            this.UrlPart = urlPart;
        }


        public IEnumerable<TEntity> GetAll()
        {
            // Proxy.Get deserializes the GET reply directly; a null result becomes an empty
            // sequence so callers can enumerate without a null check.
            var result = Proxy.Get<IEnumerable<TEntity>>(UrlPart);
            return result ?? Enumerable.Empty<TEntity>();
        }

        public async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            var result = await Proxy.GetAsync<IEnumerable<TEntity>>(UrlPart);
            return result ?? Enumerable.Empty<TEntity>();
        }


        public long GetAllNPages(ushort pageSize)
        {
            // With pageSize 20 this requests {UrlPart}/GetAllNPages/20 and returns the
            // deserialized number as is, with no fallback like the list getters have.
            return Proxy.Get<long>($"{UrlPart}/GetAllNPages/{pageSize}");
        }
        public async Task<long> GetAllNPagesAsync(ushort pageSize)
        {
            //La llamada asíncrona a la API
            return await Proxy.GetAsync<long>($"{UrlPart}/GetAllNPages/{pageSize}");
        }


        public IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage)
        {
            // Both values travel as path segments, e.g. pageSize 50 and nPage 3 give
            // {UrlPart}/GetAllPaged/50/3.
            var result = Proxy.Get<IEnumerable<TEntity>>($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}");
            return result ?? Enumerable.Empty<TEntity>();
        }
        public async Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage)
        {
            var result = await Proxy.GetAsync<IEnumerable<TEntity>>($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}");
            return result ?? Enumerable.Empty<TEntity>();
        }

        public long GetAllNPages(ushort pageSize, FiltroBusquedaServicio filtro)
        {
            // The catch below also catches the exception thrown for a non-OK status, so a 500 with
            // body boom reaches the caller as "Error en el controlador: Error en el controlador:
            // boom" and only the message text survives each wrap.
            try
            {
                // Same path as the unfiltered overload but sent as POST, so the filter can travel
                // as a JSON body.
                RestRequest request = new RestRequest($"{this.UrlPart}/GetAllNPages/{pageSize}", Method.Post);
                request.AddJsonBody(filtro);
                RestResponse<long> response = Proxy.Execute<long>(request);

                // Only 200 counts as success; any other status, 204 included, throws.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    // Handle other status codes or errors
                    throw new Exception($"Error en el controlador: {response.Content} ");
                 
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Error en el controlador: {ex.Message} ");
               
            }
        }
        public async Task<long> GetAllNPagesAsync(ushort pageSize, FiltroBusquedaServicio filtro)
        {
            try
            {
                // Mirrors the synchronous filtered overload: same path, body, status rule and
                // message wrapping, with the request awaited.
                RestRequest request = new RestRequest($"{this.UrlPart}/GetAllNPages/{pageSize}", Method.Post);
                request.AddJsonBody(filtro);
                RestResponse<long> response = await Proxy.ExecuteAsync<long>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                else
                {
                    // Handle other status codes or errors
                    throw new Exception($"Error en el controlador: {response.Content} ");
                    
                }
            }
            catch (Exception ex)
            {

                throw new Exception($"Error en el controlador: {ex.Message} ");
            }
        }


        public IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro)
        {

            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}", Method.Post);
                request.AddJsonBody(filtro);
                var response = Proxy.Execute<IEnumerable<TEntity>>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // A 200 whose Data is null still yields an empty sequence, never null.
                    return response.Data ?? Enumerable.Empty<TEntity>();
                }
                else
                {
                    // Handle other status codes or errors
                    throw new Exception($"Error en el controlador: {response.Content} ");
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Error en el controlador: {ex.Message} ");
            }
        }
        



        public IEnumerable<TEntity> GetAllPagedByPeriod(byte periodicity, int periodNumber, FiltroBusquedaServicio filtro)
        {
            try
            {
                // periodicity and periodNumber become path segments, e.g. 2 and 5 post to
                // {UrlPart}/GetAllPagedByPeriod/2/5, with the filter in the body as in
                // GetAllPaged.
                var request = new RestRequest($"{this.UrlPart}/GetAllPagedByPeriod/{periodicity}/{periodNumber}", Method.Post);
                request.AddJsonBody(filtro);
                var response = this.Proxy.Execute<IEnumerable<TEntity>>(request);

                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data ?? Enumerable.Empty<TEntity>();
                }
                else
                {
                    // Handle other status codes or errors
                    throw new Exception($"Error en el controlador: {response.Content} ");
                }
            }
            catch (Exception ex)
            {
                throw new Exception($"Error en el controlador: {ex.Message} ");
            }
        }
        public async Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro)
        {
            try
            {
                RestRequest request = new RestRequest($"{this.UrlPart}/GetAllPaged/{pageSize}/{nPage}", Method.Post);
                request.AddJsonBody(filtro);
                RestResponse<IEnumerable<TEntity>> response = await Proxy.ExecuteAsync<IEnumerable<TEntity>>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data ?? Enumerable.Empty<TEntity>();
                }
                else
                {
                    // Handle other status codes or errors
                    throw new Exception($"Error en el controlador: {response.Content} ");
                }
            }
            catch (Exception ex)
            {

                throw new Exception($"Error en el controlador: {ex.Message} ");
            }
        }

        public TEntity Get(string id)
        {
            // The key goes in the query string, e.g. id A1 requests {UrlPart}/ByCodigo?id=A1.
            RestRequest request = new RestRequest($"{this.UrlPart}/ByCodigo", RestSharp.Method.Get);
            request.AddQueryParameter("id", id);

            var response = Proxy.Execute<TEntity>(request);

            // 404 returns null, so callers must null-check; it is tested first because the generic
            // non-OK check below would otherwise throw for it.
            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);

            return response.Data; // We get the data.
        }
        /// <summary>
        /// Lookup by an entity's key fields, sent in a POST body. Only a 404 returns null ("not
        /// found"); any other non-OK status throws.
        /// </summary>
        public TEntity GetByEntity(TEntity entity)
        {
            RestRequest request = new RestRequest($"{UrlPart}/GetByEntity", RestSharp.Method.Post);
            request.AddJsonBody(entity);

            var response = Proxy.Execute<TEntity>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
                return null;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            else
                return response.Data; // We get the data.
        }
        public TEntity Create(TEntity entity)
        {
            try
            {
                RestRequest request = new RestRequest(this.UrlPart, RestSharp.Method.Post);
                request.AddJsonBody(entity);
                var response = Proxy.Execute<TEntity>(request);

                // 409 is tested first so a duplicate gets its own Registro ya existente message
                // instead of the generic one.
                if (response.StatusCode == HttpStatusCode.Conflict)
                    throw new Exception($"Registro ya existente {response.Content} - {response.StatusDescription}");

                // Success means exactly 201 Created; a 200 OK reply also throws here.
                if (response.StatusCode != HttpStatusCode.Created)
                {
                    string errMesasge = response.ErrorMessage;
                    throw new Exception($"Ha ocurrido un error {response.Content} - {response.StatusDescription}");
                }
                else
                    return response.Data; // We get the data.
            }

            catch (Exception ex)
            {
                // Rethrows with throw; so the original exception and its stack trace reach the
                // caller unchanged.
                throw;
            }
        }


        /// <summary>
        /// 400 (id and body disagree), 404 and every other unsuccessful status throw; only a
        /// successful reply returns true.
        /// </summary>
        public bool Update(string id, TEntity entity)
        {
            // The key goes in the query string and the full entity in the body; a 400 reply is
            // reported as the two not matching.
            RestRequest request = new RestRequest(this.UrlPart + "/ByCodigo", RestSharp.Method.Put);
            request.AddQueryParameter("id", id);
            request.AddJsonBody(entity);

            // The bool body is never read; the outcome comes from the status code alone.
            var response = Proxy.Execute<bool>(request);
            if (response.StatusCode == HttpStatusCode.BadRequest)
                throw new Exception("El id no coincide con el id del objeto " + response.Content + " - " + response.StatusDescription);
            if (response.StatusCode == HttpStatusCode.NotFound)
                throw new Exception("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
            // IsSuccessful accepts any 2xx status, so 200 and 204 both return true; the 400 and
            // 404 checks must stay above it to keep their specific messages.
            if (!response.IsSuccessful)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);

            return true;
        }
        /// <summary>
        /// Never throws for a status: 204 No Content adds an info message, 404 adds Registro no
        /// encontrado, and every other status, 200 OK included, adds a generic error, so callers
        /// must inspect the returned ApiResp.
        /// </summary>
        public ApiResp Delete(string id)
        {
            var resp = new ApiResp();

            RestRequest request = new RestRequest(UrlPart + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("id", id);
            var response = this.Proxy.Execute<bool>(request);

            if (response.StatusCode == HttpStatusCode.NotFound)
                resp.AddError("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
            else if (response.StatusCode != HttpStatusCode.NoContent)
                resp.AddError("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            else
            {
                resp.AddInfo("Registro borrado correctamente.");
            }

            return resp;
        }
        /// <summary>
        /// Same status mapping as Delete, but the entity goes as a JSON body on a DELETE to
        /// {UrlPart}/DeleteByEntity.
        /// </summary>
        public ApiResp DeleteByEntity(TEntity entity)
        {
            try
            {
                var resp = new ApiResp();

                RestRequest request = new RestRequest(UrlPart + "/DeleteByEntity", Method.Delete);
                request.AddJsonBody(entity);
                var response = this.Proxy.Execute<TEntity>(request);

                if (response.StatusCode == HttpStatusCode.NotFound)
                    resp.AddError("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
                else if (response.StatusCode != HttpStatusCode.NoContent)
                    resp.AddError("Some Error Occured " + response.Content + " - " + response.StatusDescription);
                else
                {
                    resp.AddInfo("Registro borrado correctamente.");
                }

                return resp;
            }
            catch (Exception ex)
            {

            }

            // Reached only when something above threw, since the try returns otherwise; callers
            // then get null rather than an ApiResp and must check for it.
            return null;
        }

        public bool Exist(string id)
        {
            // Sends GET {UrlPart}/Exist?id=...; any status other than 200 throws.
            RestRequest request = new RestRequest($"{this.UrlPart}/Exist", RestSharp.Method.Get);
            request.AddQueryParameter("id", id);

            var response = Proxy.Execute<bool>(request);

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);

            var result = false;
            // A null body counts as not existing.
            if (response.Content == null)
                return false;

            // The raw Content text is parsed instead of response.Data: true or True, with
            // surrounding whitespace allowed, gives true, while false, 1 or a quoted "true" all
            // give false.
            return bool.TryParse(response.Content, out result) ? result : false;
        }
    }
}
