namespace BelteFen
{
    /// <summary>
    /// Detalle de líneas que pide la búsqueda de documentos a integrar en contabilidad.
    /// </summary>
    public enum DetalleLineasIntegracion
    {
        Nada = 0,
        Detallado = 1,
        Serie = 2,
        ConVencimientos = 3,
        IntegracionAlralia = 4
    }
}
