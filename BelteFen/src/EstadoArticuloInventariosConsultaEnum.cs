namespace BelteFen
{
    /// <summary>
    /// Estado de los artículos que entran en una consulta de inventario.
    /// </summary>
    public enum EstadoArticuloInventariosConsultaEnum
    {
        Tots = 0,
        Actiu = 1,
        Desactiu = 2
    }
}
