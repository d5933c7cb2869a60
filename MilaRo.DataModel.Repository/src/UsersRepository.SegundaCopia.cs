/*
 * Adds to RepositoryV2 for the Users route a lookup of one user by a user code, sent as a query
 * parameter. A 200 gives the user and a 404 gives null. Every other outcome ends in an exception
 * built from the response body.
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

        /// <summary>
        /// Obté un usuari pel codig de melnolix.
        /// </summary>
        /// <param name="codigo"></param>
        /// <returns></returns>
        public UsersDto GetByUsuarioBeldeDex(string codigo)
        {
            var request = new RestRequest(path + "/GetByUsuarioBeldeDex");
            request.AddQueryParameter("codigo", codigo);
            var response = proxy.Execute<UsersDto>(request);

            // Success alone is not enough: the status must be exactly 200.
            if (response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                return response.Data;
            }

            // A 404 is treated as "no such user", not as an error.
            if (!response.IsSuccessful && response.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            // Other failures are parsed as a body with title and detail, matched without regard to
            // case. If the body is not JSON, Deserialize throws its own exception before either
            // throw below is reached.
            ErrorResponse error = JsonSerializer.Deserialize<ErrorResponse>(response.Content, new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true,
            });
            if (error != null)
            {
                // The message names the method through reflection, which here gives
                // GetByUsuarioBeldeDex.
                throw new Exception("Error en el procedimiento " + MethodBase.GetCurrentMethod().Name + ":" +
                    Environment.NewLine + "Error " + error.title + " - " + error.detail);
            }
            else
            {
                // This branch runs when the body deserializes to null, and it puts the raw content
                // in the message.
                throw new Exception("Error en el procedimiento del controlador: " + MethodBase.GetCurrentMethod().Name + ":"
                    + Environment.NewLine + "Error:" + Environment.NewLine
                    + response.Content);
            }
        }
    }
}
