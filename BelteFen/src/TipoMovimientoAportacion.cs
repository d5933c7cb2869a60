/*
 * Contribution movement kinds: contribution, interest, IRC, or refund.
 */
namespace BelteFen
{
    public enum TipoMovimientoAportacion
    {
        Aportacion  = 0,
        Interes     = 1,
        IRC         = 2,
        Devolucion  = 3,
    }
}
