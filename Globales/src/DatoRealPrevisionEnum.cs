/*
 * Marks a figure as real data or as a calculated forecast.
 */
namespace Globales
{
    public enum DatoRealPrevisionEnum
    {
        Real,
        CalculadoPrevision
    }
}
