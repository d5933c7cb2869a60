/*
 * Marks a record as an incident or as its resolution.
 */
namespace Globales
{
    public enum IncidenciaOResolucionEnum
    {
        Incidencia,
        Resolucion
    }
}
