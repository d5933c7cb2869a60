/*
 * Settlement state of a delivery note: 0 pending, 1 partial, 2 total, and 99 unknown.
 */
namespace Globales
{
    public enum EstadoLiqAlbaranEnum
    {
        Desconocido = 99,
        Pendiente = 0,
        Liquidado_parcial = 1,
        Liquidado_total = 2
    }
}
