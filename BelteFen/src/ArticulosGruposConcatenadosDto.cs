/*
 * Holds a code with its group codes and group names as single strings.
 */
namespace BelteFen
{
    public class ArticulosGruposConcatenadosDto
    {
        public string Codigo { get; set; }
        public string GruposArticulo { get; set; }
        public string NombresGruposArticulos { get; set; }
    }
}
