/*
 * Byte-backed tariff proposal state: pending, applied, or superseded.
 */
namespace BelteFen
{
    public enum EstadoPropuestaTarifaEnum : byte
    {
        Pendiente = 0,
        Aplicada = 1,
        Superada = 2
    }
}
