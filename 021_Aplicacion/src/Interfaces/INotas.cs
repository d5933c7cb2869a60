namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de las notas (frmNotas, con NotasPresenter).
    /// </summary>
    public interface INotas
    {
    }
}
