/*
 * EMCS sales filter: with EMCS, without EMCS, or all.
 */
namespace BelteFen
{
	public enum TipoVentasEMCSEnum
	{
        Con_EMCS = 0,
        Sin_EMCS = 1,
        Todos = 2,
    }

}
