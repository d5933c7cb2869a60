/*
 * Holds a Libros_tipos_movimientos code, description and Tipo_entradas_salidas, all strings.
 */
namespace Entities
{
    public partial class Libros_tipos_movimientos
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
        public string Tipo_entradas_salidas { get; set; }
    }
}
