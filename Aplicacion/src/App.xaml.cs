using System.Windows;

namespace Aplicacion
{
    /// <summary>
    /// La aplicación: abre frmInicio (StartupUri), que lleva a frmEmpresas y de allí a frmPrincipal.
    /// </summary>
    public partial class App : Application
    {
    }
}
