/*
 * Two statuses, active (0) or cancelled (Anulado, 1).
 */
namespace Globales
{
    public enum EstadoAlbLiqEnum
    {
        Activo,
        Anulado
    }

}
