/*
 * Holds a grid name string in the NombreFormalGrid dependency property and tears down its view
 * models when OnClose is called.
 */
using Aplicacion.ViewModel;
using Globales;
using Infragistics.Windows.DataPresenter.Events;
using Infragistics.Windows.DataPresenter;
using System.Windows;
using System.Windows.Controls;
using Infragistics.Windows.Editors;

namespace Aplicacion.Controls;

/// <summary>
/// Lógica de interacción para UCParametrosAnalisisFiltro.xaml
/// </summary>
public partial class UCParametrosAnalisisFiltro : System.Windows.Controls.UserControl
{
    public static readonly DependencyProperty NombreFormalGridProperty = DependencyProperty.Register(
        "NombreFormalGrid", typeof(string), typeof(UCParametrosAnalisisFiltro));

    public UCParametrosAnalisisFiltro()
    {
        InitializeComponent();
    }

    public string NombreFormalGrid
    {
        get { return (string)GetValue(NombreFormalGridProperty); }
        set { SetValue(NombreFormalGridProperty, value); }
    }

    public void Clear()
    {

    }

    /// <summary>
    /// ViewModels.OnClose runs before the references are cleared; after this call ViewModels and
    /// DataContext are both null.
    /// </summary>
    public void OnClose()
    {
        ViewModels.OnClose();
        ViewModels = null;
        DataContext = null;
    }

}
