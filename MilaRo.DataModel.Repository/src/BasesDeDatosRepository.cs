/*
 * Forwards database work to a remote API through a shared RestClient. It lists the databases
 * available to a user, runs single or batched SQL statements, and fetches query results as a
 * DataSet. Every request goes under the fixed "Login/" prefix, so the client's base address must
 * point at the service root. Each method reports failure in its own way: ExecuteSql and
 * ExecuteSqlAsync give 0, ExecuteSqlPack gives an ApiResp built with true, GetDataSet gives null
 * or lets exceptions propagate, and GetDataTable builds on GetDataSet.
 */
using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace MilaRo.DataModel.Repository
{
    public class BasesDeDatosRepository : IBasesDeDatosRepository
    {
        protected readonly RestClient Proxy;
        protected readonly string UrlPart;
        /// <summary>
        /// Private alias of Proxy; every request in this class is sent through it.
        /// </summary>
        private RestClient proxy { get { return Proxy; } }

        public BasesDeDatosRepository(RestClient proxy, string url)
        {
            this.Proxy = proxy;
            this.UrlPart = url;
        }

        public IEnumerable<BasesDeDatosDto> GetBasesDeDatos(string idUsuario)
        {
            var request = new RestRequest("Login/BasesDeDatos", Method.Get).AddParameter("idUsuario", idUsuario);
            return proxy.Get<IEnumerable<BasesDeDatosDto>>(request);
        }

        public int ExecuteSql(string sql)
        {
            try
            {
                var request = new RestRequest("Login/ExecuteSql", Method.Post);
                request.AddJsonBody(new SqlRequestDto { Sql = sql });
                RestResponse<int> response = proxy.Execute<int>(request);

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    // A non-OK status is folded into 0, the same value a successful call whose
                    // result is 0 would give.
                    return 0;
                }
                return response.Data;
            }
            catch (Exception)
            {
                // Any exception during the call is also turned into 0 instead of propagating.
                return 0;
            }
        }

        public ApiResp ExecuteSqlPack(List<string> sqlList)
        {
            try
            {
                var request = new RestRequest("Login/ExecuteSqlPack", Method.Post);
                // The list is posted as a bare JSON array of statements, while the
                // single-statement calls wrap the SQL in a SqlRequestDto.
                request.AddJsonBody(sqlList);
                RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    // A non-OK status or a caught exception becomes a new ApiResp(true, ...)
                    // carrying a fixed text or the exception message, so this method does not
                    // throw for these cases.
                    return new ApiResp(true, "ERROR FATAL");
                }
                return response.Data;
            }
            catch (Exception e)
            {
                return new ApiResp(true, e.Message);
            }
        }

        public async Task<int> ExecuteSqlAsync(string sql)
        {
            try
            {
                var request = new RestRequest("Login/ExecuteSqlAsync", Method.Post);
                request.AddJsonBody(new SqlRequestDto { Sql = sql });
                RestResponse<int> response = await proxy.ExecuteAsync<int>(request);

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    return 0;
                }
                return response.Data;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public DataSet GetDataSet(string sql)
        {
            try
            {
                var request = new RestRequest("Login/GetDataSet", Method.Post);
                request.AddJsonBody(new SqlRequestDto { Sql = sql });
                RestResponse<ApiResp> response = proxy.Execute<ApiResp>(request);

                if (response.StatusCode != System.Net.HttpStatusCode.OK)
                {
                    return null;
                }
                var respuesta = response.Data;
                // JsonObject holds compressed text, which is decompressed to JSON and then
                // deserialized. A reply whose Error flag is set gives null rather than an
                // exception.
                return respuesta.Error ? null : DataSetUtils.DeserializeJsonToDataSet(DataSetUtils.DecompressString(respuesta.JsonObject));
            }
            catch (Exception)
            {
                throw;
            }
        }

        public DataTable GetDataTable(string sql)
        {
            DataSet ds = GetDataSet(sql);
            // Only the first table is returned; a null DataSet or one with no tables gives null.
            return ds == null || ds.Tables.Count <= 0 ? null : ds.Tables[0];
        }
    }
}
