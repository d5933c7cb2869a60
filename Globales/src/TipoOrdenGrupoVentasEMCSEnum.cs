namespace Globales
{
    /// <summary>
    /// Tipo ordenar columna grupo ventas emcs
    /// </summary>
    public enum TipoOrdenGrupoVentasEMCSEnum
    {
        /// <summary>
        /// DO_fecha is 0, the default ordering.
        /// </summary>
        DO_fecha,
        DO_persona_fecha
    }
}
