/*
 * Tariff direction: sale is 0, purchase is 1.
 */
namespace BelteFen
{
    public enum TipoTarifaEnum
    {
        Venta = 0,
        Compra = 1
    }
}
