/*
 * Forecast period: month, quarter, or a single total.
 */
namespace BelteFen
{
    public enum PrevisionPeriodoEnum : byte
    {
        Mes        = 0,
        Trimestre  = 1,
        Total      = 2
    }
}
