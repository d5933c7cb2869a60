namespace Aplicacion.Interfaces
{
    /// <summary>
    /// La vista de un presenter que no es una pantalla de mantenimiento (p. ej. frmEmpresas).
    /// </summary>
    public interface IBase
    {
    }
}
