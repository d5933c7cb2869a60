/*
 * Update template kinds; AlbaranesCosecha, value 0, is the only member.
 */
namespace Globales
{
    public enum TipoPlantillaActualizacion
    {
        AlbaranesCosecha
    }
}
