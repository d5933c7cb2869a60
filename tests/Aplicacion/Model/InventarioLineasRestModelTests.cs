using System;
using System.Linq;
using Aplicacion;
using Aplicacion.Model;
using MilaRo.DataModel.Repository;
using Tests.MilaRo;
using Xunit;

namespace Tests.Aplicacion.Model
{
    /// <summary>
    /// La consulta de líneas de inventario por el servicio REST (V_InventarioLineasRestModel): el
    /// filtro de la pantalla va al servicio, y las líneas que vuelven pasan a la lista de la pantalla.
    /// </summary>
    public class InventarioLineasRestModelTests : IDisposable
    {
        private readonly ServidorPrueba _srv = new ServidorPrueba();
        private readonly UnitOfWork _uow = new UnitOfWork();

        public InventarioLineasRestModelTests()
        {
            _srv.Responder = p => p.Ruta == "Login" ? (200, "{\"Error\":\"\",\"Token\":\"t\"}") : (404, "");
            _uow.Login(_srv.UrlBase, "ana", "secreto");
            OAS.Uow = _uow;
        }

        public void Dispose()
        {
            OAS.Uow = null;
            _uow.Dispose();
            _srv.Dispose();
        }

        [Fact]
        public void La_busqueda_manda_el_filtro_y_vuelca_las_lineas_en_la_lista()
        {
            _srv.Responder = p => p.Ruta.EndsWith("Doc/GetLineasView")
                ? (200, "[{\"Serie\":\"IN\",\"Numero\":7,\"Fk_centro\":2,\"Fk_articulo\":\"A1\",\"Cantidad_real\":12.5}," +
                        "{\"Serie\":\"IN\",\"Numero\":null,\"Fk_centro\":2,\"Fk_articulo\":\"B2\"}]")
                : (404, "");
            var modelo = new V_InventarioLineasRestModel();
            modelo.Filtro.Centro = 2;
            modelo.Filtro.SerieFacVenta = "IN";
            modelo.Filtro.Articulo = "A1";
            bool avisado = false;
            modelo.GetWPagCompletedFiltrado += (s, e) => avisado = true;

            int total = modelo.GetNumRegistrosFiltrado();
            modelo.GetWPagAsyncFiltrado();

            Assert.Equal(2, total);
            var peticion = _srv.Recibidas.Last();
            Assert.Contains("\"Centro\":2", peticion.Cuerpo);
            Assert.Contains("\"Serie\":\"IN\"", peticion.Cuerpo);
            Assert.Contains("\"Articulo\":\"A1\"", peticion.Cuerpo);
            Assert.Equal(new[] { "A1", "B2" }, modelo.ColDatos.Select(l => l.Fk_articulo));
            Assert.Equal((7L, 12.5m), (modelo.ColDatos[0].Numero, modelo.ColDatos[0].Cantidad_real));
            Assert.Equal(0L, modelo.ColDatos[1].Numero);
            Assert.True(avisado);
        }

        [Fact]
        public void Sin_respuesta_no_hay_lineas_y_un_segundo_volcado_deja_la_lista_vacia()
        {
            _srv.Responder = p => p.Ruta.EndsWith("Doc/GetLineasView") ? (200, "[{\"Fk_articulo\":\"A1\"}]") : (404, "");
            var modelo = new V_InventarioLineasRestModel();
            modelo.GetNumRegistrosFiltrado();
            modelo.GetWPagAsyncFiltrado();
            int avisos = 0;
            modelo.GetWPagCompletedFiltrado += (s, e) => avisos++;

            modelo.GetWPagAsyncFiltrado();

            Assert.Empty(modelo.ColDatos);
            Assert.Equal(1, avisos);

            _srv.Responder = p => p.Ruta.EndsWith("Doc/GetLineasView") ? (200, "null") : (404, "");
            Assert.Equal(0, modelo.GetNumRegistrosFiltrado());
        }
    }
}
