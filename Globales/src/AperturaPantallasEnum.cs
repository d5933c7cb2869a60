/*
 * Chooses how a screen opens: always a new one, reuse the active one, or ask.
 */
namespace Globales
{
    public enum AperturaPantallasEnum
    {
        NuevaPantallaSiempre,
        MostrarPantallaActiva,
        Preguntar
    }
}
