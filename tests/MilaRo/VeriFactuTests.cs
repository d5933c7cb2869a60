/*
 * Tests VeriFactuRepository, which builds its routes on the static OASGlobal.UrlTestVeriFactu
 * rather than on the RestClient base URL. The constructor points that global at ServidorPrueba,
 * and Dispose restores the earlier value because the setting is process-wide.
 */
using System;
using System.Linq;
using BelteFen;
using MilaRo.DataModel.Repository;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Cliente del servicio VeriFactu: cada ruta se compone sobre OASGlobal.UrlTestVeriFactu,
    /// que aquí apunta al servidor de prueba.
    /// </summary>
    public class VeriFactuTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly string _urlAnterior = OASGlobal.UrlTestVeriFactu;
        private readonly VeriFactuRepository _repo;

        public VeriFactuTests()
        {
            OASGlobal.UrlTestVeriFactu = _srv.UrlBase + "verifactu";
            _repo = new VeriFactuRepository(new RestClient(new RestClientOptions(_srv.UrlBase)));
        }

        public void Dispose()
        {
            OASGlobal.UrlTestVeriFactu = _urlAnterior;
            _srv.Dispose();
        }

        [Fact]
        public void RegistraEmpresa_envia_nombre_y_cif_y_lee_el_resultado()
        {
            _srv.Responder = p => p.Ruta == "verifactu/empresa/registrar" ? (200, "{\"ok\":true}") : (404, "");

            RegistrarEmpresaResultadoDto r = _repo.RegistraEmpresa("Coop", "F12345678");

            Assert.True(r.ok);
            var cuerpo = _srv.Recibidas.Single().Cuerpo;
            // The fields reach the server as Nombre= and CIF= pairs in the body, not as JSON.
            Assert.Contains("Nombre=Coop", cuerpo);
            Assert.Contains("CIF=F12345678", cuerpo);
        }

        [Fact]
        public void Respuestas_no_200_pasan_al_mensaje_del_resultado()
        {
            _srv.Responder = p => (503, "mantenimiento");

            // A non-200 reply becomes, for PingApi, the status name, a dash and the body. For
            // RegistraEmpresa it becomes ok false with error set to the body.
            Assert.Equal("ServiceUnavailable - mantenimiento", _repo.PingApi().Mensaje);
            var r = _repo.RegistraEmpresa("Coop", "F12345678");
            Assert.False(r.ok);
            Assert.Equal("mantenimiento", r.error);
        }
    }
}
