/*
 * A book category, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Libros_categoriasDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
