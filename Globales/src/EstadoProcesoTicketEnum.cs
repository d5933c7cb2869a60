/*
 * Ticket process: requested and awaiting approval, approved, postponed, or done.
 */
namespace Globales
{
    public enum EstadoProcesoTicketEnum
    {
        Solicitado_pdte_aprobacion,
        Solicitud_aprobada,
        Solicitud_postergada,
        Realizada
    }
}
