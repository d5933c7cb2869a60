namespace Globales
{
    /// <summary>
    /// Enum tipo archivo a importar en albaranes de liquidación.
    /// </summary>
    public enum TiposArchivoImportacionExcelAlbLiq
    {
        /// <summary>
        /// This is the only member, value 0.
        /// </summary>
        Pistachos_del_sol
    }
}
