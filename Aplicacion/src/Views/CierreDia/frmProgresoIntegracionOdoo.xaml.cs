using System.Windows;

namespace Aplicacion.Views.CierreDia
{
    /// <summary>
    /// Ventana de progreso de la integración y la exportación a Odoo; su DataContext es un
    /// ProgresoIntegracionOdooViewModel que el proceso va rellenando.
    /// </summary>
    public partial class frmProgresoIntegracionOdoo : Window
    {
        public frmProgresoIntegracionOdoo()
        {
            InitializeComponent();
        }

        private void btnCerrar_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
