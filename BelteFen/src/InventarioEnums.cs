/*
 * Two enums: the inventory kind, and a filter that picks articles by whether they have movements,
 * stock, purchases, sales or production.
 */
namespace BelteFen
{
    public enum TipoInventarioEnum
    {
        Manual = 0,
        Web = 1,
        Ciclico = 2,
    }

    public enum InventarioSeleccionMovimientosEnum
    {
        Todos = 0,
        SoloConMovimientos = 1,
        SinNingunMovimiento = 2,
        SoloConComprasVentasOProduccion = 3,
        SoloConMovimientosOEstoc = 4,
        SinComprasVentasNiProduccion = 5,
    }
}
