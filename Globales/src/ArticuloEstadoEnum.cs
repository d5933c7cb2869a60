namespace Globales
{
    /// <summary>
    /// Estado de la ficha del artículo (columna Estado de Articulos): 0 alta, 1 solo salidas
    /// (ya no se compra), 3 baja.
    /// </summary>
    public enum ArticuloEstadoEnum
    {
        Alta = 0,
        Obsoleto = 1,
        Baja = 3
    }
}
