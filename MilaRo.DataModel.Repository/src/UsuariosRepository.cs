using BelteFen;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Net;

namespace MilaRo.DataModel.Repository
{
    /// <summary>
    /// Usuarios y login a través de la API.
    /// </summary>
    public class UsuariosRepository : IUsuariosRepository
    {
        private readonly RestClient _proxy;

        public UsuariosRepository(RestClient proxy)
        {
            _proxy = proxy;
        }

        /// <summary>
        /// El hashing ya no vive en el cliente.
        /// </summary>
        public bool CambiaPassword(string idUsuario, string nuevoPassword)
        {
            var req = new RestRequest("Usuarios/password", Method.Put);
            // The user id goes in the query string, encoded; the new password travels only in the
            // JSON body.
            req.AddQueryParameter("id", idUsuario, true);
            req.AddJsonBody(new { nuevoPassword });

            // Any status other than 200, including transport failures, is reported as false with
            // no detail; the caller cannot tell a rejected password from an unreachable server.
            var resp = _proxy.Execute(req);
            return resp.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Datos del usuario en una aplicación. Devuelve null si no existen datos,
        /// o lanza excepción si no se pueden consultar.
        /// </summary>
        public App_UsuariosDto GetAppUsuario(string idUsuario, string aplicacion)
        {
            var req = new RestRequest("Usuarios/AppUsuario", Method.Get);
            req.AddQueryParameter("id", idUsuario, true);
            req.AddQueryParameter("aplicacion", aplicacion, true);

            var resp = _proxy.Execute<App_UsuariosDto>(req);
            // 404 is the only status read as "no data"; every other non-200 throws, so callers
            // must handle both null and exceptions.
            if (resp.StatusCode == HttpStatusCode.NotFound)
                return null;
            if (resp.StatusCode != HttpStatusCode.OK)
                throw new Exception($"GET Usuarios/AppUsuario respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage}");
            return resp.Data;
        }

        public bool BorrarAppEmpresa(int idAppEmp)
        {
            var req = new RestRequest($"Usuarios/AppEmpresas/{idAppEmp}", Method.Delete);
            var resp = _proxy.Execute(req);
            // Deletion succeeds only on 200; a 204 No Content reply would be reported as false.
            return resp.StatusCode == HttpStatusCode.OK;
        }

        /// <summary>
        /// Usuario marcado para login por tarjeta, o null si no hay ninguno.
        /// </summary>
        public UsuariosDto GetLoginTarjeta(string idUsuario)
        {
            var req = new RestRequest("Usuarios/LoginTarjeta", Method.Get);
            req.AddQueryParameter("id", idUsuario, true);

            var resp = _proxy.Execute<UsuariosDto>(req);
            // Same contract as GetAppUsuario: 404 means no card login user, other failures throw.
            if (resp.StatusCode == HttpStatusCode.NotFound)
                return null;
            if (resp.StatusCode != HttpStatusCode.OK)
                throw new Exception($"GET Usuarios/LoginTarjeta respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage}");
            return resp.Data;
        }


        /// <summary>
        /// Valida el login y devuelve los datos del usuario.
        /// </summary>
        public LoginResp ValidarCredenciales(string username, string password)
        {
            var req = new RestRequest("Login", Method.Post);
            req.AddJsonBody(new UserLogin { Username = username, Password = password });

            var resp = _proxy.Execute<LoginResp>(req);
            // On 200 the deserialized data is returned as is, so it can still be null if the body
            // did not parse.
            if (resp.StatusCode == HttpStatusCode.OK)
                return resp.Data;
            throw new Exception($"POST Login respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage}");
        }

        /// <summary>
        /// Todos los usuarios.
        /// </summary>
        public List<UsuariosDto> GetAll()
        {
            var req = new RestRequest("Usuarios", Method.Get);

            var resp = _proxy.Execute<List<UsuariosDto>>(req);
            // An empty or unparsable 200 body becomes an empty list, so callers never receive null
            // on success.
            if (resp.StatusCode == HttpStatusCode.OK)
                return resp.Data ?? new List<UsuariosDto>();
            throw new Exception($"GET Usuarios respondió {(int)resp.StatusCode} {resp.StatusDescription}. {resp.ErrorMessage}");
        }
    }
}
