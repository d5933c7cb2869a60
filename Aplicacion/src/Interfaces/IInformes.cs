namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de la pantalla de informes (InformesPresenter): una pantalla que responde a las
    /// acciones de la barra principal.
    /// </summary>
    public interface IInformes : IFormControl
    {
    }
}
