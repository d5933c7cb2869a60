/*
 * Offer states: proposed, accepted or rejected.
 */
namespace Globales
{
    public enum EstadoOfertaEnum
    {
        PROPUESTA,
        ACEPTADA,
        RECHAZADA
    }

}
