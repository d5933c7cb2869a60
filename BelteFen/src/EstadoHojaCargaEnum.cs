/*
 * Load sheet state: pending is 0, loaded is 1.
 */
namespace BelteFen
{
    public enum EstadoHojaCargaEnum
    {
        Pendiente = 0,
        Cargada = 1
    }
}
