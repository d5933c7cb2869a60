using System;
using System.Linq;
using Aplicacion.Presenters;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Vistas
{
    /// <summary>
    /// La consulta de existencias por producto y lote (ctlConsultaProductoLote): al desplegar un
    /// artículo pide sus lotes hasta el día de la fecha, sin la hora, y los da con sus datos.
    /// </summary>
    public class ConsultaProductoLoteTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public void Dispose()
        {
            _sesion.Dispose();
        }

        [Fact]
        public void Los_lotes_de_un_articulo_se_piden_hasta_el_dia_sin_la_hora()
        {
            _sesion.Tablas["Inventario/Doc/ExistenciasArticuloFechaLote"] =
                "[{\"Fk_centro\":1,\"Fk_almacen\":\"A1\",\"Fk_articulo\":\"ACE\",\"Lote\":\"L-7\",\"Añada\":2025," +
                "\"Cantidad\":12.5,\"Fecha_caducidad_lote\":\"2027-01-31T00:00:00\"}]";
            var presenter = new ConsultaProductoLotePresenter(null);

            var lotes = presenter.GetListExistenciasArticuloFechaLote("ACE", new DateTime(2026, 3, 4, 17, 45, 0));

            var lote = Assert.Single(lotes);
            Assert.Equal("L-7", lote.Lote);
            Assert.Equal("A1", lote.Fk_almacen);
            Assert.Equal(12.5m, lote.Cantidad);
            Assert.Equal(2025, lote.Añada);
            Assert.Equal(new DateTime(2027, 1, 31), lote.Fecha_caducidad_lote);
            var peticion = _sesion.Servidor.Recibidas.Last();
            Assert.Equal("ACE", peticion.Query["articulo"]);
            Assert.Equal("2026-03-04T00:00:00", peticion.Query["fechaHasta"]);
        }
    }
}
