/*
 * Fills the window's view model for a box label with company details, article code and
 * description, lot, and per-box net weight, then calls CargarValoresGuardadosPorArticulo with the
 * article code. With positive bultos, weight is cantidad divided by bultos, e.g. 10 and 3 give
 * "3.333 Kg".
 */
using Aplicacion.ViewModel;
using System.Linq;
using System.Windows;

namespace Aplicacion.Views
{
    public partial class frmEtiBrotherCaja : Window
    {
        public frmEtiBrotherCaja()
        {
            InitializeComponent();
        }

        public frmEtiBrotherCaja(string fkArticulo, decimal cantidad, int? bultos, string lote)
        {
            InitializeComponent();

            // The markup must supply an EtiBrotherCajaViewModel as DataContext, or this cast
            // throws.
            var vm = (EtiBrotherCajaViewModel)DataContext;

            // Vendedor: datos de empresa
            vm.Empresa = OAS.ParametrosGenerales?.Descripcion ?? "";
            // The street prefix is joined with a space only when non-empty.
            vm.DireccionEmpresa = string.IsNullOrEmpty(OAS.ParametrosGenerales?.Via_publica)
                ? (OAS.ParametrosGenerales?.Direccion ?? "")
                : OAS.ParametrosGenerales.Via_publica + " " + OAS.ParametrosGenerales.Direccion;

            vm.Fk_articulo = fkArticulo;

            // An unknown article code leaves both descriptions empty.
            var art = OAS.colArticulos.FirstOrDefault(x => x.Codigo == fkArticulo);
            vm.Articulo_descripcion = art?.Descripcion ?? "";
            vm.Producto = vm.Articulo_descripcion;

            vm.Lote = lote ?? "";

            // Cantidad por caja: si se conoce nº bultos, dividimos
            if (bultos.HasValue && bultos.Value > 0)
                vm.PesoNeto = (cantidad / bultos.Value).ToString("0.###") + " Kg";
            else
                vm.PesoNeto = cantidad.ToString("0.###") + " Kg";

            vm.CargarValoresGuardadosPorArticulo(fkArticulo);
        }
    }
}
