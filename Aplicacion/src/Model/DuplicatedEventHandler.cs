namespace Aplicacion.Model
{
    /// <summary>
    /// Aviso sin argumentos de que el modelo de órdenes de producción ha duplicado una orden
    /// (OpsRestModel.Duplicated, y los presentadores que lo reenvían).
    /// </summary>
    public delegate void DuplicatedEventHandler();
}
