/*
 * Quantity kind: units, net weight, or capacity, coded 0 to 2.
 */
namespace BelteFen
{
	public enum TipoCantidadEnum
	{
	    Cantidad =0,
	    Peso_neto = 1,
        Capacidad = 2,
    }

}
