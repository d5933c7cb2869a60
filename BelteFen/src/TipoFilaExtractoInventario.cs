namespace BelteFen
{
    /// <summary>
    /// Tipo de fila en el extracto del artículo / inventario de lote.
    /// </summary>
    public enum TipoFilaExtractoInventario
    {
        /// <summary>
        /// EstocInicial is 0; VirtualFutura rows stand for future, not yet real, movements.
        /// </summary>
        EstocInicial = 0,
        Documento = 1,
        Disponible = 2,
        VirtualFutura = 3
    }
}
