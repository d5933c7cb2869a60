/*
 * Maintenance screen states, numbered from 0 in order, with no [Flags] attribute.
 */
namespace Globales
{
    public enum EnumFlagsEstadoMantenimiento
    {
        NULO,
        CONSULTA,
        NUEVO,
        EDITANDO,
        CARGANDO,
        juanito,
    }
}
