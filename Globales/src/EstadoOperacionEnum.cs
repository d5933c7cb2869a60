/*
 * Operation states: pending start, in progress, stopped, or closed.
 */
namespace Globales
{
    public enum EstadoOperacionEnum
    {
        PendienteIniciar,
        EnCurso,
        Parada,
        Cerrada
    }

}
