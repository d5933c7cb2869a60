/*
 * Budget states: pending, accepted or rejected.
 */
namespace Globales
{
    public enum EstadosPresupuestoEnum
    {
        Pendiente,
        Aceptado,
        Rechazado
    }
}
