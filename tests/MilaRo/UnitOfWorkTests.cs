/*
 * Tests UnitOfWork as the program's way into the REST service. Login posts the credentials to the
 * given base URL. SetDatabase sets the company that is sent as tenantId. Repositories such as
 * Centros then carry the bearer token. A 401 triggers a second login and a repeat of the request,
 * while a rejected login leaves the repositories null.
 */
using System;
using System.Linq;
using BelteFen;
using MilaRo.DataModel.Repository;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Entrada del programa al servicio REST: Login con la URL que da el usuario, conexión de
    /// todos los repositorios y renovación del token caducado.
    /// </summary>
    public class UnitOfWorkTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly UnitOfWork _uow = new UnitOfWork();
        /// <summary>
        /// Counts logins so each one issues a distinct token, t1 then t2, and a test can check how
        /// many took place.
        /// </summary>
        private int _logins;

        public void Dispose()
        {
            _uow.Dispose();
            _srv.Dispose();
        }

        private (int, string) Login(PeticionRecibida p) =>
            (200, "{\"Error\":\"\",\"Token\":\"t" + (++_logins) + "\"}");

        [Fact]
        public void Login_conecta_los_repositorios_con_el_token_y_la_empresa()
        {
            _srv.Responder = p => p.Ruta == "Login" ? Login(p)
                : p.Ruta == "Centros/view" ? (200, "[{\"Codigo\":1,\"Descripcion\":\"Central\"}]") : (404, "");

            LoginResp resp = _uow.Login(_srv.UrlBase, "ana", "secreto");
            _uow.SetDatabase("E01");
            var centros = _uow.Centros.GetAllView().ToList();

            Assert.Equal("", resp.Error);
            Assert.Equal("Central", centros.Single().Descripcion);
            var login = _srv.Recibidas.First();
            Assert.Contains("\"ana\"", login.Cuerpo);
            var lectura = _srv.Recibidas.Last();
            Assert.Equal("Bearer t1", lectura.Cabeceras["Authorization"]);
            Assert.Equal("E01", lectura.Cabeceras["tenantId"]);
        }

        [Fact]
        public void Token_caducado_repite_el_login_y_la_peticion()
        {
            _srv.Responder = p => p.Ruta == "Login" ? Login(p)
                : p.Cabeceras["Authorization"] == "Bearer t2" ? (200, "[]") : (401, "");
            _uow.Login(_srv.UrlBase, "ana", "secreto");

            Assert.Empty(_uow.Centros.GetAllView());
            Assert.Equal(2, _logins);
        }

        [Fact]
        public void Login_rechazado_por_el_servicio_devuelve_su_error_sin_conectar()
        {
            // The login reply carries a non-empty Error and no Token.
            _srv.Responder = p => (200, "{\"Error\":\"Usuario o contraseña incorrectos\"}");

            LoginResp resp = _uow.Login(_srv.UrlBase, "ana", "mala");

            Assert.Equal("Usuario o contraseña incorrectos", resp.Error);
            Assert.Null(_uow.Centros);
        }

        [Fact]
        public void Login_sin_servicio_explica_la_causa()
        {
            string url = _srv.UrlBase;
            // The server is stopped before Login, so the connection fails and the error message
            // starts with the URL that was tried.
            _srv.Dispose();

            LoginResp resp = _uow.Login(url, "ana", "secreto");

            Assert.StartsWith("No se ha podido hacer login en " + url + ": ", resp.Error);
        }
    }
}
