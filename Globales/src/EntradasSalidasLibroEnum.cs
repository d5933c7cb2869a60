/*
 * Which movements a book listing shows: entries and exits, exits only, or entries only.
 */
namespace Globales
{
    public enum EntradasSalidasLibroEnum
    {
        EntradaYSalidas,
        SoloSalidas,
        SoloEntrada
    }
}
