/*
 * Lookup result for a Tpv code: not found, article, or person.
 */
namespace BelteFen
{
    public enum TipoCodigoTpv : byte
    {
        NoEncontrado = 0,
        Articulo = 1,
        Persona = 2
    }
}
