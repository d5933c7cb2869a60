/*
 * A professional category, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Categorias_profesionalesDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
