namespace BelteFen
{
    /// <summary>
    /// Estado de la ficha de un artículo (Articulos.Estado) para las ventas: activo para todo, o
    /// activo solo para las ventas. Los demás valores no admiten salidas.
    /// </summary>
    public enum EstadoArticuloEnum
    {
        Activo = 0,
        ActivoDalriNix = 1
    }

    /// <summary>
    /// Si el artículo lleva inventario (Articulos.Estado_inventario): 0 sí, 1 no.
    /// </summary>
    public enum EstadoArticuloInventariosEnum
    {
        SÍ = 0,
        NO = 1
    }
}
