/*
 * Purchase lot selection. LotePorDefecto is 2 here but 3 in TipoSeleccionLotesEnum.
 */
namespace BelteFen
{
	public enum TipoSeleccionLotesComprasEnum
	{
	    Manual = 0,
	    Automatica = 1,
        LotePorDefecto = 2,
    }

}
