/*
 * Operation kinds numbered from 1: send, status query, cancellation request.
 */
namespace BelteFen
{
    public enum FaceTipoOperacionEnum
    {
        Envio = 1,
        ConsultaEstado = 2,
        SolicitudAnulacion = 3
    }
}
