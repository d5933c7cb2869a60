/*
 * Due item filter; the values jump from 2 to 10 for closed and pending.
 */
namespace BelteFen
{
	public enum TipoVencimientoEnum
	{
        Todos = 0,
        PendientesCobroPago = 1,
        PendientesIntegrar = 2,
        Cerrados = 10,
        Pendientes = 11,
    }

}
