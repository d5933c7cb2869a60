/*
 * Dried fruit forms: shell, kernel, peeled, toasted, fried or paste.
 */
namespace Globales
{
    public enum FormatoFrutaSeca
    {
        Cascara,
        Grano,
        Repelada,
        Tostada,
        Frita,
        Pasta
    }
}
