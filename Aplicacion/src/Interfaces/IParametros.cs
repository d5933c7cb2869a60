namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de parámetros de la aplicación (ctlParametros, ctlParametrosArbol).
    /// </summary>
    public interface IParametros
    {
    }
}
