namespace Globales
{
    /// <summary>
    /// Indicación del criterio para importar líneas documento en contratos de venta.
    /// </summary>
    public enum ValoracionDocumentoEnum
    {
        /// <summary>
        /// This member is 0, so an unset value keeps the document's own valuation.
        /// </summary>
        Respetar_valoracion_documento,
        Valorado,
        No_valorado
    }
}
