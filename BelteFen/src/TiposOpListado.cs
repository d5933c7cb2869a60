namespace BelteFen
{
    /// <summary>
    /// Tipo de orden de producción tal como lo guarda Tipo_op (byte) en los listados de necesidades.
    /// </summary>
    public enum TiposOpListado : byte
    {
        Produccion = 0,
        Servicio = 1,
        Fabricacion = 2
    }
}
