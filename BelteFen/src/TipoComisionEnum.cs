/*
 * Commission type: amount, percentage, or per-unit amount; the codes match TipoDescuentoEnum.
 */
namespace BelteFen
{
	public enum TipoComisionEnum
	{
		Importe = 0,
        Porcentaje = 1,
        ImportePorUnidad = 2,
    }

}
