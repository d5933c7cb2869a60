/*
 * Byte-backed scale exit type: from harvest (0) or direct (1).
 */
namespace BelteFen
{
	public enum TipoSalidaBasculaEnum : byte
	{
		DesdeCosecha = 0,
		Directa = 1,
	}

}
