/*
 * Plot states: active, inactive or uprooted.
 */
namespace Globales
{
    public enum EstadoParcelaEnum
    {
        Activa,
        Inactiva,
        Arrancada
    }
}
