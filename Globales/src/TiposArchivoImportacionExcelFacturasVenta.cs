namespace Globales
{
    /// <summary>
    /// Enum tipo archivo a importar en facturas de venta.
    /// </summary>
    public enum TiposArchivoImportacionExcelFacturasVenta
    {
        /// <summary>
        /// Ejemplo con todas las columnas.
        /// </summary>
        Basico_libre,
        /// <summary>
        /// Ejemplo en el que se importan 4 objetos (factura, líneas factura, líneas lote y vencimientos)
        /// </summary>
        CRegants_tipo_1
    }
}
