using Infragistics.Windows.DockManager;

namespace Aplicacion.Controls
{
    /// <summary>
    /// El gestor de paneles de las pantallas con paneles acoplables (inventario, hojas de carga):
    /// el XamDockManager con sus paneles; las pantallas leen de él el panel activo.
    /// </summary>
    public class XamDockManagerExtension : XamDockManager
    {
    }
}
