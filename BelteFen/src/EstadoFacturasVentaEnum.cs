namespace BelteFen
{
    /// <summary>
    /// Estado de cobro de las facturas que entran en una consulta.
    /// </summary>
    public enum EstadoFacturasVentaEnum
    {
        TODAS = 0,
        COBRADAS = 1,
        CONTABILIZADAS = 2,
        Todos = TODAS,
        Cobradas = COBRADAS
    }
}
