/*
 * An accompanying document class, held as a string code paired with its description.
 */
namespace BelteFen
{
    public class Libros_clase_doc_acompDto
    {

        public string Codigo { get; set; }

        public string Descripcion { get; set; }
    }
}
