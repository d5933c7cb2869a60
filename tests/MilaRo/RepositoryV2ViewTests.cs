/*
 * Tests view reads in the RepositoryV2 family. CentrosRepository reads its entity's view at
 * Centros/view. V_ArticulosNombreRepository reads a view with no entity of its own at
 * V_ArticulosNombre/view. Each test shares one RestClient pointed at ServidorPrueba. The tests pin
 * the rule that 404 gives an empty list and other errors throw, the filters Search builds, and the
 * paging path.
 */
using System;
using System.Linq;
using MilaRo.DataModel.Repository;
using RestSharp;
using Xunit;

namespace Tests.MilaRo
{
    /// <summary>
    /// Lecturas de vistas: la vista de una entidad (centros) y una vista sin entidad propia
    /// (nombres de artículos).
    /// </summary>
    public class RepositoryV2ViewTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly RestClient _cliente;

        public RepositoryV2ViewTests()
        {
            _cliente = new RestClient(new RestClientOptions(_srv.UrlBase));
        }

        public void Dispose() => _srv.Dispose();

        [Fact]
        public void Centros_GetAllView_lee_la_vista_de_la_ruta()
        {
            _srv.Responder = p => p.Ruta == "Centros/view"
                ? (200, "[{\"Codigo\":1,\"Descripcion\":\"Central\"}]")
                : (404, "");

            var centros = new CentrosRepository(_cliente).GetAllView().ToList();

            Assert.Equal("Central", centros.Single().Descripcion);
        }

        [Fact]
        public void Centros_GetAllView_404_es_lista_vacia_y_otro_error_lanza()
        {
            var repo = new CentrosRepository(_cliente);
            _srv.Responder = p => (404, "");
            Assert.Empty(repo.GetAllView());

            _srv.Responder = p => (400, "");
            var ex = Assert.Throws<Exception>(() => repo.GetAllView());
            // A 400 is not treated like 404: it throws, naming the view DTO type and the status
            // code.
            Assert.StartsWith("GetAllView<V_CentrosDto> fallo: HTTP 400", ex.Message);
        }

        [Fact]
        public void ArticulosNombre_Search_filtra_codigo_por_contenido_y_seccion_por_igualdad()
        {
            // Search requests the view's columns first and then the view itself. Any other path
            // gets 404.
            _srv.Responder = p =>
            {
                if (p.Ruta == "V_ArticulosNombre/view/columns") return (200, "[\"Codigo\",\"Tipo_seccion\"]");
                if (p.Ruta == "V_ArticulosNombre/view") return (200, "[{\"Codigo\":\"A12\",\"Tipo_seccion\":\"V\"}]");
                return (404, "");
            };

            var articulos = new V_ArticulosNombreRepository(_cliente).Search("12", "V").ToList();

            Assert.Equal("A12", articulos.Single().Codigo);
            var q = _srv.Recibidas.Single(p => p.Ruta == "V_ArticulosNombre/view").Query;
            // The first Search argument filters Codigo by containment (CO) at index 0. The second
            // filters Tipo_seccion by equality (EQ) at index 1.
            Assert.Equal("12", q["%Codigo%0"]);
            Assert.Equal("CO", q["%Codigo%0_t"]);
            Assert.Equal("V", q["%Tipo_seccion%1"]);
            Assert.Equal("EQ", q["%Tipo_seccion%1_t"]);
        }

        [Fact]
        public void Vista_sin_entidad_GetPageView_con_error_devuelve_null()
        {
            _srv.Responder = p => (500, "");

            Assert.Null(new V_ArticulosNombreRepository(_cliente).GetPageView(20, 1));
            // GetPageView(20, 1) puts both numbers in the path in that order. A 500 gives null
            // after a single request, with no retry.
            Assert.Equal("V_ArticulosNombre/view/20/1", _srv.Recibidas.Single().Ruta);
        }
    }
}
