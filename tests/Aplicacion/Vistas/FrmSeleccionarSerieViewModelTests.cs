using System;
using System.Linq;
using Aplicacion;
using Aplicacion.ViewModel;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.Vistas
{
    /// <summary>
    /// La ventana que pide la serie al convertir hojas de carga: con albaranes ofrece las series
    /// de albaranes de venta y con facturas las de facturas de venta.
    /// </summary>
    public class FrmSeleccionarSerieViewModelTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public FrmSeleccionarSerieViewModelTests()
        {
            _sesion.Tablas["Series_albaranes_venta"] = "[{\"Serie\":\"A1\",\"Descripcion\":\"Albaranes\"}]";
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"F1\",\"Descripcion\":\"Facturas\"},{\"Serie\":\"F2\"}]";
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Lista_las_series_del_documento_que_se_va_a_generar()
        {
            var vm = new FrmSeleccionarSerieViewModel { tipoSerie = TipoSerie.SERIE_ALBARAN_VENTA };
            Assert.Equal(new[] { "A1" }, vm.ListSeries.Select(s => s.Serie));

            vm.tipoSerie = TipoSerie.SERIE_FACTURA_VENTA;
            Assert.Equal(new[] { "F1", "F2" }, vm.ListSeries.Select(s => s.Serie));
            vm.SetSelectedSerie("F2");
            Assert.Equal("F2", vm.SelectedItem.Serie);
            vm.SetSelectedSerie("A1");
            Assert.Null(vm.SelectedItem);
        }
    }
}
