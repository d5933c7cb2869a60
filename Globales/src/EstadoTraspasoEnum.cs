/*
 * Transfer states: proposed, sent, received or cancelled.
 */
namespace Globales
{
    public enum EstadoTraspasoEnum
    {
        Propuesto,
        Enviado,
        Recibido,
        Anulado
    }
}
