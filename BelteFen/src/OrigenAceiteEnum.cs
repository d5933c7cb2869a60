/*
 * Oil origin, with only two values: produced (0) or acquired (1).
 */
namespace BelteFen
{
	public enum OrigenAceiteEnum
	{
       Producido = 0,
	   Adquirido = 1
	}

}
