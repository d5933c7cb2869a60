/*
 * Code-behind for the production panel. Its only work is loading the XAML-defined tree in the
 * constructor through InitializeComponent.
 */
using CalreNix;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Properties;
using Globales;
using Infragistics.Controls.Charts;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Lógica de interacción para ctlMiNegocioProduccion.xaml
    /// </summary>
    public partial class ctlMiNegocioProduccion : UserControl
    {
        public ctlMiNegocioProduccion()
        {
            InitializeComponent();
        }
    }
}
