/*
 * Code-behind for the opportunities panel. Its only work is loading the XAML-defined tree in the
 * constructor through InitializeComponent.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using Infragistics.Controls.Charts;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Lógica de interacción para ctlMiNegocioOportunidades.xaml
    /// </summary>
    public partial class ctlMiNegocioOportunidades : UserControl
    {
        public ctlMiNegocioOportunidades()
        {
            InitializeComponent();
        }
    }
}
