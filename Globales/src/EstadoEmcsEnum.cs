/*
 * EMCS document status: created, accepted, confirmed or cancelled.
 */
namespace Globales
{
    public enum EstadoEmcsEnum
    {
        Creado,
        Aceptado,
        Confirmado,
        Cancelado
    }
}
