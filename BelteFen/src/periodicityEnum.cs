/*
 * Periodicity from monthly (1) to yearly (6); no member is 0.
 */
namespace BelteFen
{
    public enum periodicityEnum
    {
        Mensual = 1,
        Bimensual = 2,
        Trimestral = 3,
        Cuatrimestral = 4,
        Semestral = 5,
        Anual = 6
    }
}
