using System.Linq;
using System.Windows.Controls;

namespace Aplicacion.Controls
{
    /// <summary>
    /// El envase de la línea de entrada del TPV: elige uno de OAS.colEnvases y lo deja en el
    /// Fk_envase del contexto de datos (el view model de la pantalla, que pone la tara).
    /// </summary>
    public partial class UCEnvase : UserControl
    {
        public UCEnvase()
        {
            InitializeComponent();
            // La lista se lee al mostrarse, no al construir la pantalla.
            Loaded += (s, e) =>
            {
                if (cboEnvase.ItemsSource == null)
                {
                    cboEnvase.ItemsSource = OAS.colEnvases.ToList();
                }
            };
        }
    }
}
