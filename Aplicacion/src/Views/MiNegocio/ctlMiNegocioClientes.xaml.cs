/*
 * Code-behind for the clients panel. The constructor only builds the XAML-defined tree through
 * InitializeComponent, and the class adds no other logic.
 */
using CalreNix;
using Aplicacion.Controls;
using Aplicacion.Extensions;
using Aplicacion.Model;
using Aplicacion.Properties;
using Globales;
using Infragistics.Controls.Charts;
using Infragistics.Windows.Controls;
using Infragistics.Windows.DataPresenter;
using Infragistics.Windows.Editors;
using System.Windows;
using System.Windows.Controls;

namespace Aplicacion.Views.MiNegocio
{
    /// <summary>
    /// Lógica de interacción para ctlMiNegocioClientes.xaml
    /// </summary>
    public partial class ctlMiNegocioClientes : UserControl
    {
        public ctlMiNegocioClientes()
        {
            InitializeComponent();
        }
    }
}
