/*
 * A product type, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Libros_tipo_productoDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
