namespace BelteFen
{
    /// <summary>
    /// Para que un motor de columnas sepa qué formatear y con qué decimales, sin
    /// mirar el tipo CLR ni el nombre de la columna.
    /// </summary>
    public enum TipoFormatoColumna
    {
        /// <summary>
        /// No values are set, so they run from 0 and reordering them changes any stored ones.
        /// </summary>
        Default,
        Precio,
        Importe,
        TotalDoc,
        Pvp,
        Cantidad,
        Porcentaje,
        Fecha,
        FechaHora
    }
}
