/*
 * Holds a Libros_tipos_practicas code and description, both strings.
 */
namespace Entities
{
    public partial class Libros_tipos_practicas
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
