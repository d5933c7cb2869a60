namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La ventana de notas de un formulario (frmNotas), vista de NotasPresenter.
    /// </summary>
    public interface INotas : IBase
    {
    }
}
