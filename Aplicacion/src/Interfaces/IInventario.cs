namespace Aplicacion.Interfaces
{
    /// <summary>
    /// Pantalla de inventario (ctlInventarioRest): una pantalla de la barra principal.
    /// </summary>
    public interface IInventario : IFormControlBarraPrincipal
    {
    }
}
