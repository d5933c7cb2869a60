/*
 * Integration filter choices: all, only integrated, or only pending.
 */
namespace BelteFen
{
	public enum EstadoIntegracionAlraliaEnum
	{
		Todos = 0,
		SoloIntegrados = 1,
		SoloPendientes = 2,
	}
}
