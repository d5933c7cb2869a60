/*
 * Status filter for queries: all, active only, or inactive only.
 */
namespace Globales
{
    public enum ConsultaEstadoEnum
    {
        Todos,
        Activos,
        Inactivos
    }

}
