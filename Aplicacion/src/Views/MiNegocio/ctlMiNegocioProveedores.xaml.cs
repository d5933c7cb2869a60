/*
 * Code-behind for the suppliers panel. Its only work is loading the XAML-defined tree in the
 * constructor through InitializeComponent.
 */
using CalreNix;
using Aplicacion.Extensions;
using Globales;
using Infragistics.Controls.Charts;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Lógica de interacción para ctlMiNegocioProveedores.xaml
    /// </summary>
    public partial class ctlMiNegocioProveedores : UserControl
    {
        public ctlMiNegocioProveedores()
        {
            InitializeComponent();
        }
    }
}
