/*
 * Stakeholder data origin: entry delivery notes (0) or tasks and surveys (1).
 */
namespace BelteFen
{
	public enum TipoOrigenStakeHolders
	{
        AlbaranesEntrada = 0,
        TareasEncuestas = 1,
    }

}
