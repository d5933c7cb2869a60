/*
 * Checks how OAS fetches a digitally signed document's PDF from the REST service. Each test uses a
 * SesionPrueba, where an entry in Tablas is the JSON reply for a route and any other route gets
 * 404.
 */
using System;
using System.Linq;
using Aplicacion;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Controles
{
    /// <summary>
    /// El PDF firmado digitalmente de un documento, que abren las pantallas de firmas y de
    /// documentos y que exporta la de documentos firmados, pedido al servicio REST.
    /// </summary>
    public class FirmasDigitalesTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Se_pide_la_firma_del_documento_y_se_da_con_su_pdf()
        {
            // The pdf field comes as Base64 in the JSON, and the client must decode it to the
            // bytes asserted below.
            _sesion.Tablas["OperacionesEspeciales/GetFirmaDigital"] =
                "{\"SerieTipoDoc\":\"AL\",\"Serie\":\"A\",\"Numero\":7,\"Identificacion\":\"12345678Z\",\"pdf\":\"JVBERg==\"}";

            var firma = OAS.LeeDocFirmadoDigitalmente("AL", "A", 7, "12345678Z", null, "P1");

            Assert.Equal(new byte[] { 0x25, 0x50, 0x44, 0x46 }, firma.pdf);
            // The file name joins SerieTipoDoc, Serie, Numero and Identificacion with underscores.
            Assert.Equal("AL_A_7_12345678Z.pdf", OAS.NombrePdfFirmado(firma));
            // The request body must carry the document keys and the person.
            var cuerpo = _sesion.Servidor.Recibidas.Single(p => p.Ruta == "OperacionesEspeciales/GetFirmaDigital").Cuerpo;
            Assert.Contains("\"tipoSerie\":\"AL\"", cuerpo);
            Assert.Contains("\"numero\":7", cuerpo);
            Assert.Contains("\"fk_persona\":\"P1\"", cuerpo);
        }

        [Fact]
        public void Sin_firma_en_el_servicio_no_hay_pdf_que_abrir()
        {
            // The route has no table entry, so the 404 makes the read return null and opening the
            // PDF report false.
            Assert.Null(OAS.LeeDocFirmadoDigitalmente("AL", "A", 8, null, null, null));
            Assert.False(OAS.LanzaDocFirmadoDigitalmente("AL", "A", 8));
        }
    }
}
