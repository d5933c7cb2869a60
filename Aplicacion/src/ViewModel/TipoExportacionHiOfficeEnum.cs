namespace Aplicacion.ViewModel
{
    /// <summary>
    /// El sentido del intercambio con HiOffice, en el orden del desplegable de la pantalla
    /// (Exportación, Importación).
    /// </summary>
    public enum TipoExportacionHiOfficeEnum : byte
    {
        EXPORTAR_HACIA_HIOFFICE = 0,
        IMPORTAR_HIOFFICE = 1,
    }
}
