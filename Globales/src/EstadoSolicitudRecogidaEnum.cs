/*
 * Pickup request steps, from requested through carrier assignment and pickup to a finished order,
 * with two cancellation states.
 */
namespace Globales
{
    public enum EstadoSolicitudRecogidaEnum
    {
        Solicitada,
        Transportista_asignado,
        Recogida_ok,
        Inc_anul_trans_supervisor,
        Inc_anul_cliente,
        Recibido_pasado_produccion,
        Pedido_finalizado
    }
}
