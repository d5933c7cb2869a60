/*
 * Maps a nullable bool to a plain bool, with null giving false.
 */
namespace Aplicacion.SII
{
    static class Extensions
    {
        public static bool ToBool(this bool? x)
        {
            return x == true;
        }
    }
}
