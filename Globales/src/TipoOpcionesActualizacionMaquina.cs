namespace Globales
{
    /// <summary>
    /// Opciones para actualizar máquina
    /// </summary>
    public enum TipoOpcionesActualizacionMaquina
    {
        /// <summary>
        /// AlbaranActivo is 0, the default when no option is set.
        /// </summary>
        AlbaranActivo,
        NumeroAlbaran,
        Orden
    }
}
