/*
 * Due item type: payment, collection, their forecasts, or all (4).
 */
namespace BelteFen
{
	public enum TipoVencimientoCobroPagoEnum
	{
		Pago = 0,
		Cobro = 1,
		PrevisionPago = 2,
		PrevisionCobro = 3,
		Todos = 4,
	}

}
