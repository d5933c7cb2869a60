/*
 * Transaction states: error is 0, then sent, then deleted.
 */
namespace BelteFen
{
	public enum RetoEstadoTransaccionEnum
	{
		Error = 0,
		Enviada = 1,
		Eliminada = 2,
    }
}
