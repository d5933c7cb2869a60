/*
 * Discount type: amount, percentage, or per-unit amount; the codes match TipoComisionEnum.
 */
namespace BelteFen
{
	public enum TipoDescuentoEnum
	{
		Importe = 0,
        Porcentaje = 1,
        ImportePorUnidad = 2,
    }

}
