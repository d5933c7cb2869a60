/*
 * Usual provisioning source: production (0) or purchase (1).
 */
namespace BelteFen
{
	public enum ProvisionamientoHabitualEnum
	{
		Produccion = 0,
		Compra = 1
    }
}
