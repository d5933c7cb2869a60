/*
 * Checks the AuthRefreshHandler that RestSharp places in front of the network. Each request
 * carries the bearer token and the tenantId header. A 401 calls the refresh callback with the
 * token that failed and repeats the request once. A refused refresh lets the 401 surface. Each
 * test builds its own ServidorPrueba, which xUnit disposes afterwards.
 */
using System;
using System.Linq;
using MilaRo.DataModel.Repository;
using MilaRo.RepositoryV2;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Token y empresa en cada petición, y renovación del token ante un 401, con el cliente
    /// montado como en UnitOfWork.Connect.
    /// </summary>
    public class AuthRefreshHandlerTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        /// <summary>
        /// The handler reads this field through a lambda on every request, so after the refresh
        /// callback changes it the repeated request carries the new value.
        /// </summary>
        private string _token = "viejo";

        public void Dispose() => _srv.Dispose();

        private SeriesAlbaranesLiqRepository Repositorio(Func<string, bool> refrescar)
        {
            var opciones = new RestClientOptions(_srv.UrlBase)
            {
                ConfigureMessageHandler = inner => new AuthRefreshHandler(refrescar, () => _token, () => "E01") { InnerHandler = inner }
            };
            return new SeriesAlbaranesLiqRepository(new RestClient(opciones));
        }

        [Fact]
        public void Un_401_renueva_el_token_y_repite_la_peticion_una_vez()
        {
            // Only the bearer "nuevo" gets 200, so the first request, sent with "viejo", gets 401
            // and the test can only pass through the retry.
            _srv.Responder = p => p.Cabeceras["Authorization"] == "Bearer nuevo" ? (200, "[{\"Serie\":\"L1\"}]") : (401, "");
            string tokenUsado = null;

            var series = Repositorio(usado => { tokenUsado = usado; _token = "nuevo"; return true; }).GetAll().ToList();

            Assert.Single(series);
            Assert.Equal("viejo", tokenUsado);
            var peticiones = _srv.Recibidas;
            Assert.Equal(new[] { "Bearer viejo", "Bearer nuevo" }, peticiones.Select(p => p.Cabeceras["Authorization"]));
            Assert.All(peticiones, p => Assert.Equal("E01", p.Cabeceras["tenantId"]));
        }

        [Fact]
        public void Si_no_se_puede_renovar_se_devuelve_el_401()
        {
            _srv.Responder = p => (401, "");

            // A callback that returns false means no retry, so exactly one request reaches the
            // server and GetAll throws with the 401 status in the message.
            var ex = Assert.Throws<Exception>(() => Repositorio(usado => false).GetAll());

            Assert.Contains("HTTP 401 Unauthorized", ex.Message);
            Assert.Single(_srv.Recibidas);
        }
    }
}
