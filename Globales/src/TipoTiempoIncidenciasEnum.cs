namespace Globales
{
    /// <summary>
    /// Enum tiempo real, tiempo facturado o ambos.
    /// </summary>
    public enum TipoTiempoIncidenciasEnum
    {
        /// <summary>
        /// Numbering starts at 1, so 0 selects none of the three options.
        /// </summary>
        RealyFacurado = 1,
        SoloReal,
        SoloFacturado
    }
}
