/*
 * Grouping for the production diary: none, by article, or by lot.
 */
namespace Globales
{
    public enum DiarioProduccionAgrupacionEnum
    {
        SinAgrupacion,
        Articulo,
        Lote
    }
}
