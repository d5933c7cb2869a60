/*
 * Holds a Libros_categorias code and its description, both strings.
 */
namespace Entities
{
    public partial class Libros_categorias
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
