/*
 * Settlement filter: all, settled only, or not settled only.
 */
namespace BelteFen
{
	public enum OpcionLiquidadosEnum
	{
        Todos = 0,
        Liquidados = 1,
        NoLiquidados = 2,
    }

}
