using System;
using System.Linq;
using Aplicacion;
using Aplicacion.ViewModel;
using BelteFen;
using Tests.Aplicacion.Base;
using Xunit;

namespace Tests.Aplicacion.ViewModel
{
    /// <summary>
    /// La serie con que se pasan documentos al siguiente: los pedidos a albaranes (series de
    /// albarán de venta) y los albaranes a facturas (series de factura de venta).
    /// </summary>
    public class FrmSeleccionarSerieViewModelTests : IDisposable
    {
        private readonly SesionPrueba _sesion = new SesionPrueba();

        public FrmSeleccionarSerieViewModelTests()
        {
            _sesion.Tablas["Series_albaranes_venta"] = "[{\"Serie\":\"A\",\"Descripcion\":\"ALBARANES\"}]";
            _sesion.Tablas["Series_facturas_venta"] = "[{\"Serie\":\"F\",\"Descripcion\":\"FACTURAS\"},{\"Serie\":\"F2\",\"Descripcion\":\"OTRAS\"}]";
            OAS.colSeriesAlbaranesVenta.Refresh();
            OAS.colSeriesFacturasVenta.Refresh();
        }

        public void Dispose() => _sesion.Dispose();

        [Fact]
        public void Los_pedidos_eligen_serie_de_albaran_y_los_albaranes_serie_de_factura()
        {
            var vm = new FrmSeleccionarSerieViewModel { tipoSerie = TipoSerie.SERIE_PEDIDO_VENTA };
            Assert.Equal(new[] { "A" }, vm.ListSeries.Select(s => s.Serie));

            vm.tipoSerie = TipoSerie.SERIE_ALBARAN_VENTA;
            vm.SetSelectedSerie("F2");

            Assert.Equal(new[] { "F", "F2" }, vm.ListSeries.Select(s => s.Serie));
            Assert.StartsWith("IMPORTANTE: Para facturar estos albaranes", vm.TextoAviso);
            Assert.Equal("OTRAS", vm.SelectedItem.Descripcion);
        }
    }
}
