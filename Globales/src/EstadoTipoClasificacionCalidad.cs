/*
 * Quality classes: other, DOP, IGP, varietal without IG, or without IG.
 */
namespace Globales
{
    public enum EstadoTipoClasificacionCalidad
    {
        Otros,
        DOP,
        IGP,
        VarietalSinIG,
        SinIG
    }
}
