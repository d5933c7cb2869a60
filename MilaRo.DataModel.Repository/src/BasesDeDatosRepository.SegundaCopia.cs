/*
 * Sends SQL text and login-scoped queries to a REST service through a RestClient passed to the
 * constructor, using fixed "Login/..." routes. The SQL execution methods turn a non-200 status or
 * any exception into a fallback value, 0 or an ApiResp built with true and a message, rather than
 * throwing. GetDataSet instead returns null for a non-200 status or a flagged ApiResp and lets
 * exceptions reach the caller. Its payload arrives as a compressed string in ApiResp.JsonObject
 * that is decompressed and then parsed into a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Net;
using System.Threading.Tasks;
using BelteFen;
using RestSharp;

namespace MilaRo.DataModel.Repository
{
    public class BasesDeDatosRepository : IBasesDeDatosRepository
    {
        protected readonly RestClient Proxy;
        protected readonly string UrlPart;
        /// <summary>
        /// Lowercase alias for Proxy, used by every method below.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }

        public BasesDeDatosRepository(RestClient proxy, string url)
        {
            this.Proxy = proxy;
            this.UrlPart = url;
        }
        public IEnumerable<BasesDeDatosDto> GetBasesDeDatos(string idUsuario)
        {
            // The user id is added with AddParameter, which on this GET request is sent in the
            // query string.
            RestRequest request = new RestRequest($"Login/BasesDeDatos").AddParameter("idUsuario", idUsuario);
            return proxy.Get<IEnumerable<BasesDeDatosDto>>(request);
        }

        /// <summary>
        /// The server's integer is returned on 200; any other status and any exception both give 0,
        /// so a result of 0 does not tell success apart from failure.
        /// </summary>
        public int ExecuteSql(string sql)
        {
            try
            {
                RestRequest request = new RestRequest($"Login/ExecuteSql");
                request.AddParameter("sql", sql);
                var response = proxy.Execute<int>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public ApiResp ExecuteSqlPack(List<string> sqlList)
        {
            try
            {
                // POST carrying the whole list as a JSON array body, so all statements go in one
                // request.
                RestRequest request = new RestRequest($"Login/ExecuteSqlPack", Method.Post);
                request.AddJsonBody(sqlList);
                var response = proxy.Execute<ApiResp>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                // Non-200 replies yield an ApiResp with a fixed message; exceptions below produce
                // the same shape with the exception's message.
                return new ApiResp(true, "ERROR FATAL");
            }
            catch (Exception ex)
            {
                return new ApiResp(true, ex.Message);
            }
        }

        /// <summary>
        /// Asynchronous counterpart of ExecuteSql on its own route, with the same 0 fallback for
        /// errors and exceptions.
        /// </summary>
        public async Task<int> ExecuteSqlAsync(string sql)
        {
            try
            {
                RestRequest request = new RestRequest($"Login/ExecuteSqlAsync");
                request.AddParameter("sql", sql);
                var response = await proxy.ExecuteAsync<int>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    return response.Data;
                }
                return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }
        }
        public DataSet GetDataSet(string sql)
        {
            try
            {
                RestRequest request = new RestRequest($"Login/GetDataSet");
                request.AddParameter("sql", sql);
                var response = proxy.Execute<ApiResp>(request);
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    ApiResp resp = response.Data;
                    // A 200 reply whose ApiResp has Error set still yields null, the same as a
                    // non-200 status.
                    if (resp.Error)
                    {
                        return null;
                    }
                    // Order matters: the string is decompressed first and only then parsed as JSON
                    // into the DataSet.
                    return DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(resp.JsonObject));
                }
                return null;
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
