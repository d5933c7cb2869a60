/*
 * Partner book listings: current situation, new members, or leavers.
 */
namespace Globales
{
    public enum LibroSociosOpcionListado
    {
        Situacion_actual,
        Altas,
        Bajas
    }
}
