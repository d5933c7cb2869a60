using System.Windows.Controls;

namespace AdornedControl
{
    /// <summary>
    /// Control que envuelve un contenido sobre el que se puede mostrar un adorno (p. ej. el aviso
    /// de carga de frmPrincipal, que envuelve toda la ventana).
    /// </summary>
    public class AdornedControl : ContentControl
    {
    }
}
