/*
 * Lot selection: manual, FIFO, no lot, or default lot, coded 0 to 3.
 */
namespace BelteFen
{
	public enum TipoSeleccionLotesEnum
	{
	    Manual = 0,
	    Fifo = 1,
	    SinLote = 2,
        LotePorDefecto = 3,
	}
}
