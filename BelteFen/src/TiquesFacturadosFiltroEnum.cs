/*
 * Byte-backed receipt filter: all, invoiced only, or not invoiced.
 */
namespace BelteFen
{
	public enum TiquesFacturadosFiltroEnum : byte
	{
        Todos = 0,
        Facturados = 1,
        NoFacturados = 2,
    }

}
