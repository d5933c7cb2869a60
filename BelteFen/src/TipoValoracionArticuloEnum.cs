/*
 * Article valuation: Pmp (0) or standard cost (1).
 */
namespace BelteFen
{
	public enum TipoValoracionArticuloEnum
	{
		PMP = 0,
		CosteEstandard = 1,
    }
}
