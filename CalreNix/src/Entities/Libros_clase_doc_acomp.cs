/*
 * Holds a Libros_clase_doc_acomp code and description, both strings.
 */
namespace Entities
{
    public partial class Libros_clase_doc_acomp
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
