/*
 * Code-behind for a produced-units chart control. It only loads its XAML content and adds no
 * handlers or state.
 */
using Aplicacion.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views
{
    /// <summary>
    /// Lógica de interacción para ctlGraficosOPUnidadesProducidas.xaml
    /// </summary>
    public partial class ctlGraficosOPUnidadesProducidas : UserControl
    {
        public ctlGraficosOPUnidadesProducidas()
        {
            InitializeComponent();
        }
    }
}
