namespace Globales
{
    /// <summary>
    /// Tipos de exportación de albaranes de liquidación a Excel
    /// </summary>
    public enum TiposExportacionExcelAlbLiqEnum
    {
        /// <summary>
        /// This is the only member, value 0.
        /// </summary>
        OPFH_Unio
    }
}
