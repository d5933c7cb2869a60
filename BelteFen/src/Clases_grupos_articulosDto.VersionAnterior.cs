/*
 * An article group class, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Clases_grupos_articulosDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
