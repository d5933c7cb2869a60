namespace BelteFen
{
    /// <summary>
    /// Resultado de la importación de propuestas desde un Excel exportado por SAP SAFATA.
    /// Strongly typed en lugar de string para evitar typos y permitir comparaciones por switch.
    /// </summary>
    public enum ResultadoImportacionSafata : byte
    {
        /// <summary>
        /// Stored as a byte; typed rather than text so a switch can cover every case.
        /// </summary>
        Creado = 0,
        Actualizado = 1,
        YaImportada = 2
    }
}
