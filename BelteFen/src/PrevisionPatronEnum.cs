/*
 * Forecast pattern: linear, previous year's seasonality, or a template.
 */
namespace BelteFen
{
    public enum PrevisionPatronEnum : byte
    {
        Lineal = 0,
        EstacionalidadAñoAnterior = 1,
        Plantilla = 2
    }

}
