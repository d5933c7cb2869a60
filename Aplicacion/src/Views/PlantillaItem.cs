/*
 * Wraps a Sql_plantillas_usuarioDto and gives its text through ToString: the Nombre alone, or
 * prefixed by the bracketed Categoria when that is non-empty.
 */
using BelteFen;

namespace Aplicacion.Views;

internal class PlantillaItem
{
    public Sql_plantillas_usuarioDto Plantilla { get; }

    public PlantillaItem(Sql_plantillas_usuarioDto p)
    {
        Plantilla = p;
    }

    public override string ToString()
    {
        // Categoria "A" with Nombre "B" yields "[A] B"; a null or empty Categoria falls through to
        // the Nombre alone.
        if (!string.IsNullOrEmpty(Plantilla.Categoria))
            return "[" + Plantilla.Categoria + "] " + Plantilla.Nombre;
        return Plantilla.Nombre;
    }
}
