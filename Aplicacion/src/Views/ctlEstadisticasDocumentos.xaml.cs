/*
 * Code-behind that only loads the XAML for the document statistics view.
 */
namespace Aplicacion.Views
{
    public partial class ctlEstadisticasDocumentos : System.Windows.Controls.UserControl
    {
        public ctlEstadisticasDocumentos()
        {
            InitializeComponent();
        }
    }
}
