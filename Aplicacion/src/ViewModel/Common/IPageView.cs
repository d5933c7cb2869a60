namespace Aplicacion.ViewModel.Common
{
    /// <summary>
    /// Marca los modelos de vista de una página (pantalla) del cliente.
    /// </summary>
    public interface IPageView
    {
    }
}
