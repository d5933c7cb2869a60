namespace BelteFen
{
    /// <summary>
    /// Manera de buscar los lotes de una línea (qué selección y opciones FIFO del artículo se usan).
    /// </summary>
    public enum BuscarLotesEnum
    {
        Normal = 0,
        Stock = 1,
        Venta = 2,
        Tpv = 3,
        Produccion = 4,
        ProduccionHuertos = 5,
        HojasCargas = 6,
        EntradaSalida = 7,
        OrigenDestinoBlog = 8,
        CopiaLineaFactura = 9,
        PorAlmacenLineaMasAlmacenes_NuncaValidaStock = 10,
        PorLiniasPropuestaParaVincular = 11
    }
}
