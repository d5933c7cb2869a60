/*
 * Adds two user queries to the generic repository. One checks a user-operator link and turns every
 * failure into a result object flagged with HasError. The other looks up a user by code, returns
 * null on a 404, and throws on other errors, using the structured error when one can be read.
 */
using BelteFen;
using MilaRo.RepositoryV2;
using RestSharp;
using System;
using System.Net;
using System.Reflection;
using System.Text.Json;

namespace MilaRo.DataModel.Repository
{
    public class UsersRepository : RepositoryV2<UsersDto>, IUsersRepository
    {
        public UsersRepository(RestClient proxy) : base(proxy, "Users") { }

        public EnlaceUsuarioOperarioComprobacionDto ComprobarEnlaceOperario(int codigo, string login, string operario)
        {
            var req = new RestRequest($"{path}/ComprobarEnlaceOperario", Method.Get);
            req.AddQueryParameter(nameof(codigo), codigo.ToString());
            // Null login or operario values are sent as empty strings so both query parameters are
            // always present.
            req.AddQueryParameter(nameof(login), login ?? "");
            req.AddQueryParameter(nameof(operario), operario ?? "");

            var resp = proxy.Execute<EnlaceUsuarioOperarioComprobacionDto>(req);
            // A 200 with an empty body is treated as a failure too, so callers always get a
            // non-null result to inspect.
            if ((resp.StatusCode != HttpStatusCode.OK) || (resp.Data is null))
            {
                return new EnlaceUsuarioOperarioComprobacionDto()
                {
                    HasError = true,
                    Mensaje = "No se ha podido comprobar el enlace con el operario."
                };
            }

            return resp.Data;
        }

        /// <summary>
        /// 200 returns the user, a failed 404 returns null, and every other outcome throws.
        /// </summary>
        public UsersDto? GetByUsuarioBeldeDex(string codigo)
        {
            var req = new RestRequest($"{path}/GetByUsuarioBeldeDex", Method.Get);
            req.AddQueryParameter(nameof(codigo), codigo);

            var resp = proxy.Execute<UsersDto>(req);

            if (resp.IsSuccessful && resp.StatusCode == System.Net.HttpStatusCode.OK)
                return resp.Data;

            // Only a NotFound status becomes null; other failures, including transport errors,
            // continue to the exception path.
            if (!resp.IsSuccessful && resp.StatusCode == System.Net.HttpStatusCode.NotFound)
                return null;

            var errorResp = OperacionesEspecialesRepository.LeerError(resp.Content,
                new JsonSerializerOptions { PropertyNameCaseInsensitive = true });

            if (errorResp != null)
                throw new Exception($"Error en el procedimiento {System.Reflection.MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error {errorResp.title} - {errorResp.detail}");
            else
                throw new Exception($"Error en el procedimiento del controlador: {System.Reflection.MethodBase.GetCurrentMethod().Name}:{Environment.NewLine}Error:{Environment.NewLine}{resp.Content}");
        }
    }
}
