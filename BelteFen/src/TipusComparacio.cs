/*
 * Comparison kinds coded 0 to 8; IsNull and IsNotNull are 7 and 8.
 */
namespace BelteFen
{
	public enum TipusComparacio
	{
        EQ = 0,
        NE = 1,
        CO = 2,
        GT = 3,
        LT = 4,
        GE = 5,
        LE = 6,
        IsNull = 7,
        IsNotNull = 8
    }

}
