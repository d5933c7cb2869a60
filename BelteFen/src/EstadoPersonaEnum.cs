/*
 * Person state: 0 active, 1 inactive; 99 is the all-states filter.
 */
namespace BelteFen
{
    public enum EstadoPersonaEnum
    {
        Activo = 0,
        Inactivo = 1,
        Todos = 99,
    }
}
