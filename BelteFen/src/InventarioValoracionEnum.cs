/*
 * Inventory valuation: unvalued, Pmp, last purchase or entry price, Pmp per lot.
 */
namespace BelteFen
{
	public enum InventarioValoracionEnum
	{
        Sin_valorar = 0,
        Pmp = 1,
        Precio_ultima_compra = 2,
        Precio_ultima_entrada = 3,
        Pmp_lote = 4,
    }

}
