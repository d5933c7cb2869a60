namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La ventana principal de la aplicación (frmPrincipal).
    /// </summary>
    public interface IFrmPrincipal
    {
    }
}
