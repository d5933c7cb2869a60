/*
 * Implements IRepository<TEntity> as a thin REST client. Each method builds a request on the
 * shared RestClient, using a path that starts with the UrlPart given at construction, and then
 * turns the HTTP status into a return value, an exception or an ApiResp. List reads map a null
 * body to an empty sequence, and single lookups map 404 to null. Paging pairs GetAllNPages, which
 * gives the page count, with GetAllPaged, which gives one page; the filtered overloads POST a
 * FiltroBusquedaServicio as JSON. Error handling differs from method to method, so check each one
 * before relying on throw-versus-return behaviour.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// A generic repository  which provides CRUD operations. Your repository should inherit from this repository if it needs basic CRUD  operations.
    /// </summary>
    /// <typeparam name="TEntity">generic type for the entity</typeparam>
    public class Repository<TEntity> : IRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Every request below is executed on this client with a resource path relative to it;
        /// being readonly, it cannot be replaced after construction.
        /// </summary>
        protected readonly RestClient Proxy;
        /// <summary>
        /// Prefix for every endpoint, for example UrlPart "items" gives "items/ByCodigo?id=...";
        /// the empty initializer is always overwritten by the constructor.
        /// </summary>
        protected readonly string UrlPart = "";

        /// <summary>
        /// Stores both arguments as given with no validation, so a null proxy only fails at the
        /// first call.
        /// </summary>
        public Repository(RestClient proxy, string urlPart)
        {
            Proxy = proxy;
            UrlPart = urlPart;
        }

        /// <summary>
        /// GET on UrlPart itself; a null result becomes an empty sequence, so callers can enumerate
        /// without a null check.
        /// </summary>
        public IEnumerable<TEntity> GetAll()
        {

            var lista = Proxy.Get<IEnumerable<TEntity>>(UrlPart);
            return lista ?? Enumerable.Empty<TEntity>();
        }

        public async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            var lista = await Proxy.GetAsync<IEnumerable<TEntity>>(UrlPart);
            return lista ?? Enumerable.Empty<TEntity>();
        }

        /// <summary>
        /// GETs {UrlPart}/GetAllNPages/{pageSize}, so pageSize 25 gives ".../GetAllNPages/25", and
        /// returns the server's count unchanged.
        /// </summary>
        public long GetAllNPages(ushort pageSize)
        {
            var nPages = Proxy.Get<long>($"{UrlPart}/GetAllNPages/{pageSize}");
            return nPages;
        }

        public async Task<long> GetAllNPagesAsync(ushort pageSize)
        {
            var nPages = await Proxy.GetAsync<long>($"{UrlPart}/GetAllNPages/{pageSize}");
            return nPages;
        }

        /// <summary>
        /// Page size comes before page number in the path, so (25, 3) gives ".../GetAllPaged/25/3".
        /// </summary>
        public IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage)
        {
            var lista = Proxy.Get<IEnumerable<TEntity>>($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}");
            return lista ?? Enumerable.Empty<TEntity>();
        }

        public async Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage)
        {
            var lista = await Proxy.GetAsync<IEnumerable<TEntity>>($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}");
            return lista ?? Enumerable.Empty<TEntity>();
        }

        /// <summary>
        /// Same path as the unfiltered count, but sent as a POST with the filter as the JSON body.
        /// Only 200 is accepted. The catch also traps the status exception thrown just above, so
        /// its message carries the "Error en el controlador" prefix twice, and the caught exception
        /// is not attached as the inner exception.
        /// </summary>
        public long GetAllNPages(ushort pageSize, FiltroBusquedaServicio filtro)
        {
            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllNPages/{pageSize}", Method.Post)
                    .AddJsonBody(filtro);
                var response = Proxy.Execute<long>(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Error en el controlador: {response.Content} ");

                return response.Data;
            }
            catch (Exception e)
            {

                throw new Exception($"Error en el controlador: {e.Message} ");
            }
        }

        /// <summary>
        /// Async form of the filtered count, with the same status rule and the same wrapping.
        /// </summary>
        public async Task<long> GetAllNPagesAsync(ushort pageSize, FiltroBusquedaServicio filtro)
        {
            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllNPages/{pageSize}", Method.Post)
                    .AddJsonBody(filtro);
                var response = await Proxy.ExecuteAsync<long>(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Error en el controlador: {response.Content} ");

                return response.Data;
            }
            catch (Exception e)
            {

                throw new Exception($"Error en el controlador: {e.Message} ");
            }
        }

        /// <summary>
        /// Filtered page: any non-200 throws, wrapped as in the count overload, and a null body on
        /// 200 becomes an empty sequence.
        /// </summary>
        public IEnumerable<TEntity> GetAllPaged(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro)
        {
            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}", Method.Post)
                    .AddJsonBody(filtro);
                var response = Proxy.Execute<IEnumerable<TEntity>>(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Error en el controlador: {response.Content} ");

                return response.Data ?? Enumerable.Empty<TEntity>();
            }
            catch (Exception e)
            {

                throw new Exception($"Error en el controlador: {e.Message} ");
            }
        }

        /// <summary>
        /// Same pattern as the filtered page, but the path carries periodicity and periodNumber, so
        /// (1, 12) gives ".../GetAllPagedByPeriod/1/12".
        /// </summary>
        public IEnumerable<TEntity> GetAllPagedByPeriod(byte periodicity, int periodNumber, FiltroBusquedaServicio filtro)
        {
            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllPagedByPeriod/{periodicity}/{periodNumber}", Method.Post)
                    .AddJsonBody(filtro);
                var response = Proxy.Execute<IEnumerable<TEntity>>(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Error en el controlador: {response.Content} ");

                return response.Data ?? Enumerable.Empty<TEntity>();
            }
            catch (Exception e)
            {

                throw new Exception($"Error en el controlador: {e.Message} ");
            }
        }

        /// <summary>
        /// Async form of the filtered page, with identical status and null handling.
        /// </summary>
        public async Task<IEnumerable<TEntity>> GetAllPagedAsync(ushort pageSize, ushort nPage, FiltroBusquedaServicio filtro)
        {
            try
            {
                var request = new RestRequest($"{UrlPart}/GetAllPaged/{pageSize}/{nPage}", Method.Post)
                    .AddJsonBody(filtro);
                var response = await Proxy.ExecuteAsync<IEnumerable<TEntity>>(request);
                if (response.StatusCode != HttpStatusCode.OK)
                    throw new Exception($"Error en el controlador: {response.Content} ");

                return response.Data ?? Enumerable.Empty<TEntity>();
            }
            catch (Exception e)
            {

                throw new Exception($"Error en el controlador: {e.Message} ");
            }
        }




        /// <summary>
        /// Busca un registro mediante la id recibida
        /// </summary>
        /// <param name="id">id del registro a buscar</param>
        public TEntity Get(string id)
        {

            // The id goes in the query string with encoding on, so characters such as '/' or '&'
            // in a code stay inside the parameter. A 404 yields null, the default for a class
            // type, and any other non-200 throws with the body and status description.
            var request = new RestRequest(UrlPart + "/ByCodigo", Method.Get);
            request.AddQueryParameter("id", id, true);
            var response = Proxy.Execute<TEntity>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return default;
            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            return response.Data;
        }

        /// <summary>
        /// Busca un registro mediante el objeto (TEntity) recibido
        /// </summary>
        /// <param name="entity">Objeto (TEntity)</param>
        public TEntity GetByEntity(TEntity entity)
        {
            // Posts the whole entity as the lookup key; it follows the same 404-to-null and
            // non-200 rules as Get.
            var request = new RestRequest(UrlPart + "/GetByEntity", Method.Post);
            request.AddJsonBody(entity);
            var response = Proxy.Execute<TEntity>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                return default;

            if (response.StatusCode != HttpStatusCode.OK)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);

            return response.Data;
        }

        /// <summary>
        /// Guarda un registro a través del objeto recibido.
        /// </summary>
        /// <param name="entity">Objeto con el registro a guardar.</param>
        public TEntity Create(TEntity entity)
        {
            try
            {
                // Only 201 Created counts as success. A 409 throws the duplicate message, and any
                // other status, including 200 OK, throws the generic one.
                var request = new RestRequest(UrlPart, Method.Post);
                request.AddJsonBody(entity);
                var response = Proxy.Execute<TEntity>(request);
                if (response.StatusCode == HttpStatusCode.Conflict)
                    throw new Exception("Registro ya existente " + response.Content + " - " + response.StatusDescription);
                if (response.StatusCode != HttpStatusCode.Created)
                {
                    _ = response.ErrorMessage;
                    throw new Exception("Ha ocurrido un error " + response.Content + " - " + response.StatusDescription);
                }

                return response.Data;
            }
            catch (Exception)
            {
                // A bare throw keeps the original stack trace; the catch adds nothing else.
                throw;
            }
        }

        /// <summary>
        /// Actualiza un registro mediante el objeto y la id recibidas
        /// </summary>
        /// <param name="id">Id del registro a actualizar</param>
        /// <param name="entity">Objeto con los datos a actualizar</param>
        public bool Update(string id, TEntity entity)
        {

            // The id goes in the query and the entity in the body. A 400 and a 404 get their own
            // messages, and any other unsuccessful status throws. The bool body is never read, so
            // the method returns true or throws, never false.
            var request = new RestRequest(UrlPart + "/ByCodigo", Method.Put);
            request.AddQueryParameter("id", id, true);
            request.AddJsonBody(entity);
            var response = Proxy.Execute<bool>(request);
            if (response.StatusCode == HttpStatusCode.BadRequest)
                throw new Exception("El id no coincide con el id del objeto " + response.Content + " - " + response.StatusDescription);
            if (response.StatusCode == HttpStatusCode.NotFound)
                throw new Exception("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
            if (!response.IsSuccessful)
                throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            return true;
        }


        public ApiResp Delete(string id)
        {
            // Does not throw on HTTP errors: the outcome is collected in the returned ApiResp, and
            // only 204 No Content is recorded as success, so a 200 reply is reported as an error.
            var apiResp = new ApiResp();

            var request = new RestRequest(UrlPart + "/ByCodigo", Method.Delete);
            request.AddQueryParameter("id", id, true);
            var response = Proxy.Execute<bool>(request);
            if (response.StatusCode == HttpStatusCode.NotFound)
                apiResp.AddError("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
            else if (response.StatusCode != HttpStatusCode.NoContent)
                apiResp.AddError("Some Error Occured " + response.Content + " - " + response.StatusDescription);
            else
                apiResp.AddInfo("Registro borrado correctamente.");

            return apiResp;
        }

        /// <summary>
        /// Sends a DELETE with the entity as the JSON body, and its status handling matches Delete.
        /// Any exception raised inside the try is swallowed and null is returned instead of an
        /// ApiResp, so callers must check for null.
        /// </summary>
        public ApiResp DeleteByEntity(TEntity entity)
        {
            try
            {
                var apiResp = new ApiResp();

                var request = new RestRequest(UrlPart + "/DeleteByEntity", Method.Delete);
                request.AddJsonBody(entity);
                var response = Proxy.Execute<TEntity>(request);
                if (response.StatusCode == HttpStatusCode.NotFound)
                    apiResp.AddError("Registro no encontrado " + response.Content + " - " + response.StatusDescription);
                else if (response.StatusCode != HttpStatusCode.NoContent)
                    apiResp.AddError("Some Error Occured " + response.Content + " - " + response.StatusDescription);
                else
                    apiResp.AddInfo("Registro borrado correctamente.");

                return apiResp;
            }
            catch (Exception)
            {
            }
            // Reached only when the try block threw.
            return null;
        }

        /// <summary>
        /// Comprueba si existe un registro mediante la ID recibida
        /// </summary>
        /// <param name="id">Id del registro a comprobar</param>
        public bool Exist(string id)
        {
            // On 200, the raw body text is parsed with bool.TryParse and response.Data is not
            // used: "true" or "True" gives true, while "1" or an empty body gives false. Any
            // non-200 status throws.
            var request = new RestRequest(UrlPart + "/Exist", Method.Get);
            request.AddQueryParameter("id", id, true);
            var response = Proxy.Execute<bool>(request);
            if (response.StatusCode == HttpStatusCode.OK)
            {
                bool resultado = false;
                if (response.Content != null && bool.TryParse(response.Content, out resultado))
                    return resultado;
                else
                    return false;


            }
            throw new Exception("Some Error Occured " + response.Content + " - " + response.StatusDescription);

        }
    }

}
