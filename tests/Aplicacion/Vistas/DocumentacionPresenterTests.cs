/*
 * Tests DocumentacionPresenter's free-text search and search by source document against one canned
 * reply from the Documentacion/Buscar route, set up in the constructor.
 */
using System;
using System.Linq;
using Aplicacion.Presenters;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Vistas
{
    /// <summary>
    /// La consulta de documentación adjunta: búsqueda por texto libre y por documento de origen,
    /// por el repositorio REST de documentación.
    /// </summary>
    public class DocumentacionPresenterTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public DocumentacionPresenterTests()
        {
            // "albaran" appears in document 1's name and, in upper case, in document 2's
            // description; document 3 lacks it.
            _sesion.Tablas["Documentacion/Buscar"] = "["
                + "{\"Codigo\":1,\"Nombre\":\"albaran_A-7.pdf\",\"SerieTipoDoc\":\"AV\",\"Codigo_serie\":\"A\",\"Codigo_numero\":7},"
                + "{\"Codigo\":2,\"Nombre\":\"foto.jpg\",\"Descripcion\":\"Entrega ALBARAN firmada\"},"
                + "{\"Codigo\":3,\"Nombre\":\"contrato.pdf\",\"Notas\":\"renovar\"}]";
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void La_busqueda_total_deja_los_documentos_con_el_texto_en_cualquier_campo_sin_mayusculas()
        {
            var presenter = new DocumentacionPresenter(null);

            // The canned reply holds all three documents. Keeping 1 and 2 shows the text is
            // trimmed and matched without case across fields.
            presenter.BusquedaTotal(" Albaran ");

            Assert.Equal(new long[] { 1, 2 }, presenter.ColDatos.Select(x => x.Codigo).ToArray());
        }

        [Fact]
        public void La_busqueda_por_documento_no_filtra_por_criterios_vacios_ni_por_numero_cero()
        {
            var presenter = new DocumentacionPresenter(null);

            // An empty series and number 0 mean "any".
            presenter.GetDocumentosByParametros("", 0, "AV");

            var cuerpo = _sesion.Servidor.Peticiones.Last(p => p.Ruta == "Documentacion/Buscar").Cuerpo;
            Assert.Contains("\"serieTipoDoc\":\"AV\"", cuerpo);
            // They are sent as null rather than as "" or 0.
            Assert.Contains("\"serie\":null", cuerpo);
            Assert.Contains("\"numero\":null", cuerpo);
            // All three canned documents are shown.
            Assert.Equal(3, presenter.ColDatos.Count);
        }
    }
}
