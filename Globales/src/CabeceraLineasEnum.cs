/*
 * Distinguishes headers (Cabeceras, 0) from lines (Lineas, 1).
 */
namespace Globales
{
    public enum CabeceraLineasEnum
    {
        Cabeceras,
        Lineas
    }
}
