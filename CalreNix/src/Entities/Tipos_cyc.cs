/*
 * Holds a Tipos_cyc code and its description, both strings.
 */
namespace Entities
{
    public partial class Tipos_cyc
    {
        public string Codigo { get; set; }
        public string Descripcion { get; set; }
    }
}
