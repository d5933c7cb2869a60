/*
 * Cost classes: material, production, commercial or other.
 */
namespace Globales
{
    public enum ClasificacionCosteEnum
    {
        Material,
        Produccion,
        Comercial,
        Otros
    }

}
