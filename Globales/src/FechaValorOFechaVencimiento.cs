/*
 * Chooses whether a date means the value date or the due date.
 */
namespace Globales
{
    public enum FechaValorOFechaVencimiento
    {
        FechaValor,
        FechaVencimiento
    }
}
