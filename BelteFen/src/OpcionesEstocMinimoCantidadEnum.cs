/*
 * Basis for minimum stock: real stock (0) or available quantity (1).
 */
namespace BelteFen
{
    public enum OpcionesEstocMinimoCantidadEnum
    {
        SobreEstocReal          = 0,
        SobreCantidadDisponible = 1,
    }
}
