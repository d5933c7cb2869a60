/*
 * Forecast kind: sales, purchases, harvest, or production, coded 0 to 3.
 */
namespace BelteFen
{
    public enum PrevisionTipoEnum : byte
    {
        Ventas     = 0,
        Compras    = 1,
        Cosecha    = 2,
        Produccion = 3
    }

}
