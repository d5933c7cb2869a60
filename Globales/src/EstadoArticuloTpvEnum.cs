/*
 * Article status for Tpv: Activo is 0 and Inactivo is 3, so 1 and 2 name no member.
 */
namespace Globales
{
    public enum EstadoArticuloTpvEnum
    {
        Activo=0,
        Inactivo=3  
    }
}
