/*
 * Holds a Libro code and description, the two view arguments.
 */
namespace Entities
{
    public partial class Libro
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
