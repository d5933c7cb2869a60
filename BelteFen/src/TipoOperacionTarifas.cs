/*
 * Tariff operations: increase, decrease, fixed value, or VAT change.
 */
namespace BelteFen
{
    public enum TipoOperacionTarifas
    {
        Incremento  = 0,
        Decremento  = 1,
        ValorFijo   = 2,
        CambioIva   = 3
    }
}
