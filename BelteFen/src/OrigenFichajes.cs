/*
 * Clock-in record source: manual, PC, tablet or smartphone, or terminal.
 */
namespace BelteFen
{
	public enum OrigenFichajes
	{
		MANUAL = 0,
		PC = 1,
		TABLETA_SMARTPHONE = 2,
		TERMINAL_ANVIZ = 3,
	}
}
