namespace Globales
{
    /// <summary>
    /// Tipo proceso en copages
    /// </summary>
    public enum TipoProcesoCopageEnum {
        /// <summary>
        /// Values run 0 to 6; CopageNormal is the default process.
        /// </summary>
        CopageNormal,
        ProduccionAceite,
        CambioLote,
        CambioAlmacen,
        RegularizacionEstoc,
        EnvasadoAceite,
        Procesado
    }
}
