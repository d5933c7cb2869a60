/*
 * Holds the private state of a WPF user control declared across partial files: a menu name string,
 * a ParametrosPresenter reference and an HTML string.
 */
using Aplicacion.Interfaces;
using Aplicacion.Presenters;
using System.Windows.Controls;

namespace Aplicacion
{
    /// <summary>
    /// Lógica de interacción para ctlParametros.xaml
    /// </summary>
    public partial class ctlParametros : UserControl, IParametros, IFormDatos, IFormControlBarraPrincipal, IFormControl
    {
        private string _menuName;
        private ParametrosPresenter Presenter;
        private string _signaturaCorreuHtml;
    }
}
