/*
 * Preliminary sales order states: pending, processed, cancelled, unknown, coded 0 to 3.
 */
namespace BelteFen
{
	public enum PedVentaPrevioEstadosEnum
	{
		PENDIENTE = 0,
        PROCESADO = 1,
        CANCELADO = 2,
		DESCONOCIDO = 3,
	}

}
