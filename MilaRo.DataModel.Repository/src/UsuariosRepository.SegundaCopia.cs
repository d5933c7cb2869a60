/*
 * Calls the remote user service for password changes, per-application user records, card login
 * lookup, credential validation and the full user list. Each method sends one request through the
 * injected RestClient and decides its result from the status code. The methods differ in how they
 * report failure. The two changing calls return a bool. The two lookups map 404 to null and throw
 * on other non-200 codes. Login and GetAll throw on anything but 200.
 */
using BelteFen;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    public class UsuariosRepository : IUsuariosRepository
    {
        private readonly RestClient _proxy;
        public UsuariosRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        public bool CambiaPassword(string idUsuario, string nuevoPassword)
        {
            var request = new RestRequest("Usuarios/password", Method.Put);
            request.AddQueryParameter("id", idUsuario);
            // The new password goes in the body as a JSON object with a single "value" key, while
            // the user id is a query parameter.
            request.AddJsonBody(new { value = nuevoPassword });
            var response = _proxy.Execute(request);
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }
        public App_UsuariosDto GetAppUsuario(string idUsuario, string aplicacion)
        {
            var request = new RestRequest("Usuarios/AppUsuario", Method.Get);
            request.AddQueryParameter("id", idUsuario);
            request.AddQueryParameter("aplicacion", aplicacion);
            var response = _proxy.Execute<App_UsuariosDto>(request);
            // A 404 is reported as null rather than an error. Because this check runs first, a 404
            // never reaches the throw below.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return null;
            if (response.StatusCode == System.Net.HttpStatusCode.OK) return response.Data;
            throw new Exception($"GET Usuarios/AppUsuario respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage}");
        }
        public bool BorrarAppEmpresa(int idAppEmp)
        {
            // The id is placed in the path itself rather than the query string. Any non-200 reply,
            // including other 2xx codes, returns false.
            var request = new RestRequest($"Usuarios/AppEmpresas/{idAppEmp}", Method.Delete);
            var response = _proxy.Execute(request);
            return response.StatusCode == System.Net.HttpStatusCode.OK;
        }
        public UsuariosDto GetLoginTarjeta(string idUsuario)
        {
            var request = new RestRequest("Usuarios/LoginTarjeta", Method.Get);
            request.AddQueryParameter("id", idUsuario);
            var response = _proxy.Execute<UsuariosDto>(request);
            // Same pattern as GetAppUsuario: 404 gives null, 200 gives the deserialized user, and
            // anything else throws.
            if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return null;
            if (response.StatusCode == System.Net.HttpStatusCode.OK)return response.Data;
            throw new Exception($"GET Usuarios/LoginTarjeta respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage}");
        }
        public LoginResp ValidarCredenciales(string username, string password)
        {
            var request = new RestRequest("Login", Method.Post);
            request.AddJsonBody(new UserLogin { Username = username,Password=password });
            var response = _proxy.Execute<LoginResp>(request);
            // On 200 the deserialized LoginResp is returned as is, which may be null if nothing
            // was deserialized. Any other status ends in the exception, whatever code the server
            // uses for bad credentials.
            if (response.StatusCode == System.Net.HttpStatusCode.OK) return response.Data; 
            throw new Exception($"POST Login respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage}");
        }

        public List<UsuariosDto> GetAll()
        {
            var request = new RestRequest("Usuarios", Method.Get);
            var response = _proxy.Execute<List<UsuariosDto>>(request);
            // Unlike ValidarCredenciales, a 200 with no data becomes an empty list, so this method
            // never returns null.
            if (response.StatusCode == System.Net.HttpStatusCode.OK) return response.Data ?? new List<UsuariosDto>();
            throw new Exception($"GET Usuarios respondió {(int)response.StatusCode} {response.StatusDescription}. {response.ErrorMessage}");
        }
    }
}
