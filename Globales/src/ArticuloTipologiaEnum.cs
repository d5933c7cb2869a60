/*
 * Article typologies: a product, or a cost charged per unit, fixed, or per hour.
 */
namespace Globales
{
    public enum ArticuloTipologiaEnum
    {
        Producto,
        CostePorUnidad,
        CosteFijo,
        CostePorHora
    }
}
