/*
 * Code-behind that only loads the XAML for the TAM article statistics view.
 */
namespace Aplicacion.Views
{
    public partial class ctlEstadisticasArticulosTAM : System.Windows.Controls.UserControl
    {
        public ctlEstadisticasArticulosTAM()
        {
            InitializeComponent();
        }
    }
}
