/*
 * Price source. Ninguno is 2, between last invoice and last delivery note.
 */
namespace BelteFen
{
	public enum TipoRecuperacionPrecioEnum
	{
        Tarifas = 0,
        UltimoFactura = 1,
        Ninguno = 2,
        UltimoAlbaran = 3,
        UltimoAlbaranOFactura = 4,
    }
}
