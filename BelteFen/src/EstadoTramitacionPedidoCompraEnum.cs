/*
 * Purchase order processing state: 0 not processed, 1 processed.
 */
namespace BelteFen
{
	public enum EstadoTramitacionPedidoCompraEnum
	{
		NoTramitado = 0,
		Tramitado = 1
	}
}
