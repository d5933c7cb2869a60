/*
 * Article states: provisional, in force, or withdrawn (Baja).
 */
namespace Globales
{
    public enum EstadosFT_Articulos
    {
        Provisional,
        EnVigor,
        Baja
    }
}
