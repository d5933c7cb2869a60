namespace Globales
{
    /// <summary>
    /// Enum tipo archivo a importar en facturas de compra
    /// </summary>
    public enum TiposArchivoImportacionExcelFacturasCompra
    {
        /// <summary>
        /// This is the only member, value 0.
        /// </summary>
        Basico_libre
    }
}
